/*
 * Builds and renders a pop-up page for adding time entries, listing existing entries in a grid
 * above an entry form. Its control tree is not built in the constructor: FrameworkInitialize sets
 * the master page and registers one content template for the master's "popupContent" region. When
 * the master instantiates that template, the builder creates every control, stores each in the
 * inherited field of the same name and adds it to the container in a fixed order. The render
 * method then writes static HTML and client script, rendering each child by its index in that
 * order, so builder and renderer must change together. Row values come from base-class methods
 * SetDuration and IsVisible during grid data binding.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// Takes its page logic and control fields from the base class it extends. The session marker
    /// interface gives requests for this page read-write session state.
    /// </summary>
    public class general_tracktime_addedit_aspx : LorriLia.General.TrackTime.AddEdit, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so shared by every instance in the application domain; set once the dependency
        /// list has been built so later constructions skip that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped dependency list, built once by the first constructor call and handed to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Each construction sets the page's own virtual path, but only the first one builds the
        /// shared dependency list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_tracktime_addedit_aspx() {
            string[] dependencies;
            // The virtual path lets relative URLs in the page and its controls resolve against the
            // page's own folder.
            this.AppRelativeVirtualPath = "~/General/TrackTime/AddEdit.aspx";
            // The flag is checked and set without a lock, so two first requests at once may both
            // build the list; each result covers the same seven paths.
            if ((ASP.general_tracktime_addedit_aspx.@__initialized == false)) {
                // The page itself, its master, the menus control and four user controls; changing
                // any of these files makes the runtime treat this page as out of date.
                dependencies = new string[7];
                dependencies[0] = "~/General/TrackTime/AddEdit.aspx";
                dependencies[1] = "~/General/menus.ascx";
                dependencies[2] = "~/general/popup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                dependencies[6] = "~/UserControl/TextBoxLimit.ascx";
                // The wrapped form is the one AddWrappedFileDependencies accepts later, so it is
                // prepared here once rather than per request.
                ASP.general_tracktime_addedit_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.general_tracktime_addedit_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current request's profile, cast from the context on every read rather
        /// than cached.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// With false, handlers named like Page_Load in the base class are not attached by name;
        /// they run only if the base class wires them up itself.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives the page a typed handle on the running application object, cast from the request
        /// context each time it is read.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the literal that is later rendered inside the first h3 heading; its text is not
        /// set here, so it shows whatever the base class assigns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitTracktime() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Stored in the inherited field before any property is set, so base-class code can
            // reach the control once the content template has been built.
            this.litTracktime = @__ctrl;
            #line 4 "General\TrackTime\AddEdit.aspx"
            // Links the control to this page so relative paths and binding expressions resolve
            // against it.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litTracktime";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notification user control in code, so it must be initialized against the
        /// page before use for its own children and lifecycle to run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotify1() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notify1 = @__ctrl;
            #line 5 "General\TrackTime\AddEdit.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((System.Web.UI.Page)(this.Page)));
            @__ctrl.ID = "notify1";
            // Starts hidden; it renders nothing unless something later sets it visible.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal rendered inside the second h3 heading, above the grid; its text is left for the
        /// base class to fill.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitHeading() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litHeading = @__ctrl;
            #line 6 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litHeading";
            return @__ctrl;
        }
        
        /// <summary>
        /// Keeps grid header text on one line, which matters with the fixed-height scroll area
        /// below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Telerik.Web.UI.GridTableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Scrolling setup: rows scroll inside a fixed-height area while the header row stays put.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Telerik.Web.UI.GridScrolling @__ctrl) {
            #line 9 "General\TrackTime\AddEdit.aspx"
            @__ctrl.UseStaticHeaders = true;
            
            #line default
            #line hidden
            #line 9 "General\TrackTime\AddEdit.aspx"
            @__ctrl.AllowScroll = true;
            
            #line default
            #line hidden
            #line 9 "General\TrackTime\AddEdit.aspx"
            // Fixed at 200 pixels, so with paging off every row stays in the one scroll area;
            // about eight 25-pixel rows show before scrolling starts.
            @__ctrl.ScrollHeight = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Applies the scrolling settings to the scroll object the client settings already own,
        /// rather than replacing it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridClientSettings @__ctrl) {
            this.@__BuildControl__control4(@__ctrl.Scrolling);
        }
        
        /// <summary>
        /// Hidden id column: the value is bound for each row but not shown, so row commands can
        /// still read which entry they act on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control7() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.Visible = false;
            @__ctrl.DataField = "TracktimeId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the entry's TrackDate value under the heading Date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control8() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "TrackDate";
            @__ctrl.HeaderText = "Date";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell content for the Duration column: two fixed whitespace strings around one
        /// bound value, written out as static, bound, static.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The 2 and 1 are the counts of static strings and bound strings; SetStaticString and
            // SetDataBoundString indexes must stay inside them.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            #line 16 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                                ");
            @__ctrl.SetStaticString(1, @"
                            ");
            // The bound string is filled only when the row binds, so an unbound row renders just
            // the whitespace.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per grid row as it binds; it reads the row's data and writes the formatted
        /// duration into slot 0 of the literal.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem container;
            container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            #line 16 "General\TrackTime\AddEdit.aspx"
            // Eval reads Duration from the current row's data item, SetDuration formats it, and
            // the result is turned into text with the current culture; a null result becomes an
            // empty string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(SetDuration(Eval("Duration")), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Template body: each time the grid instantiates the template for a row, it adds a fresh
        /// duration literal to that row's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            #line 16 "General\TrackTime\AddEdit.aspx"
            System.Web.UI.DataBoundLiteralControl @__parser = this.@__BuildControl__control11();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parserAccessor.AddParsedSubObject(@__parser);
        }
        
        /// <summary>
        /// Template column so the duration can be formatted by code instead of shown raw like the
        /// bound columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            #line 13 "General\TrackTime\AddEdit.aspx"
            // The builder calls the method above once per row, so every row gets its own literal
            // and its own binding handler call.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Duration";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows UserName under the heading Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control12() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "UserName";
            @__ctrl.HeaderText = "Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the entry's Notes text under the same heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control13() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "Notes";
            @__ctrl.HeaderText = "Notes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden Udf1 column: the value is bound for each row but not displayed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control14() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "Udf1";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden Udf2 column, bound and not displayed like Udf1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control15() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "Udf2";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit link for one row; clicking it posts back with command name Change, which reaches
        /// the grid's item command handling with the row as context.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control18() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            #line 21 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 21 "General\TrackTime\AddEdit.aspx"
            // The stylesheet skin is applied before the explicit properties below, so those
            // properties override any skin values for this link.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "imgEdit";
            @__ctrl.ToolTip = "Edit this item";
            // Change is the name that server-side command handling must match to recognize an edit
            // request.
            @__ctrl.CommandName = "Change";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row binding for the edit link: decides from the row's owner whether the link
        /// appears.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Telerik.Web.UI.GridItem container;
            container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            #line 21 "General\TrackTime\AddEdit.aspx"
            // IsVisible gets the row's UserId value; when it returns false the link is neither
            // rendered nor able to post back from this row.
            @__ctrl.Visible = IsVisible(Eval("UserId"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Delete link for one row, built like the edit link but posting the command name Delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control19() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            #line 22 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 22 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "imgDelete";
            @__ctrl.ToolTip = "Delete this item";
            // Delete matches the grid's built-in delete command name, so the grid treats this
            // click as a delete for the row.
            @__ctrl.CommandName = "Delete";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row binding for the delete link, using the same UserId test as the edit link so both
        /// links show or hide together.
        /// </summary>
        public void @__DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Telerik.Web.UI.GridItem container;
            container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            #line 22 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Visible = IsVisible(Eval("UserId"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills one Actions cell: whitespace, edit link, whitespace, delete link, whitespace, in
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control18();
            @__parserAccessor.AddParsedSubObject(@__ctrl1);
            @__parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control19();
            @__parserAccessor.AddParsedSubObject(@__ctrl2);
            @__parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
        }
        
        /// <summary>
        /// Template column holding the edit and delete links for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control16() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            #line 18 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Actions";
            // No wrapping, so the two links stay on one line within the cell.
            @__ctrl.ItemStyle.Wrap = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds columns in display order: id (hidden), Date, Duration, Name, Notes, Udf1 and Udf2
        /// (both hidden), then Actions, so Actions is the last visible column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl1 = this.@__BuildControl__control7();
            #line 10 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2 = this.@__BuildControl__control8();
            #line 11 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control9();
            #line 12 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl4 = this.@__BuildControl__control12();
            #line 24 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl5 = this.@__BuildControl__control13();
            #line 25 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl6 = this.@__BuildControl__control14();
            #line 32 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl7 = this.@__BuildControl__control15();
            #line 33 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
            Telerik.Web.UI.GridTemplateColumn @__ctrl8 = this.@__BuildControl__control16();
            #line 20 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Add(@__ctrl8);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets up the grid's master table: paging off, then its column list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Telerik.Web.UI.GridTableView @__ctrl) {
            #line 8 "General\TrackTime\AddEdit.aspx"
            // Paging off means every bound row is rendered at once and browsing relies on the
            // scroll area.
            @__ctrl.AllowPaging = false;
            
            #line default
            #line hidden
            this.@__BuildControl__control6(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the entry grid, applies the skin, then sets header style, client scrolling and
        /// the master table columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdTracktime() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdTracktime = @__ctrl;
            #line 8 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 8 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "grdTracktime";
            @__ctrl.CssClass = "ocGrid";
            // The three sub-builders adjust objects the grid already owns, so they run after the
            // grid exists and change its settings in place.
            this.@__BuildControl__control2(@__ctrl.HeaderStyle);
            this.@__BuildControl__control3(@__ctrl.ClientSettings);
            this.@__BuildControl__control5(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading literal above the form, fixed to Add New Time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllit2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lit2 = @__ctrl;
            #line 41 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "lit2";
            @__ctrl.Text = "Add New Time";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label placed before the duration boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            #line 46 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Duration:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hour selector for the duration; no items are added to it in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlHours() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlHours = @__ctrl;
            #line 57 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 57 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlHours";
            // Width is a percentage, so the box scales with its table cell.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// First minute choice: shown as 00 with value 0, so the value is plain minutes rather than
        /// the padded display text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control21() {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            #line 59 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            // Display text and value differ only for this first item.
            @__ctrl.Text = "00";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Minute choice of 15.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control22() {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            #line 60 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = "15";
            @__ctrl.Value = "15";
            return @__ctrl;
        }
        
        /// <summary>
        /// Minute choice of 30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control23() {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            #line 61 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = "30";
            @__ctrl.Value = "30";
            return @__ctrl;
        }
        
        /// <summary>
        /// Minute choice of 45; the four choices split an hour into quarters, so minutes can only
        /// be 0, 15, 30 or 45.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control24() {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            #line 62 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = "45";
            @__ctrl.Value = "45";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four minute items in ascending order, which is the order the list shows them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1 = this.@__BuildControl__control21();
            #line 59 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2 = this.@__BuildControl__control22();
            #line 60 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl3 = this.@__BuildControl__control23();
            #line 61 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl4 = this.@__BuildControl__control24();
            #line 62 "General\TrackTime\AddEdit.aspx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Minute selector shown after the colon beside the hour box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlMin() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlMin = @__ctrl;
            #line 63 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 63 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlMin";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            // Items are added after ID and width are set, into the combo box's own item
            // collection.
            this.@__BuildControl__control20(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the date row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            #line 68 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Date:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Date picker for the new entry; its client id is written into the validation script at
        /// render time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCDatePicker @__BuildControlocDatePick() {
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            this.ocDatePick = @__ctrl;
            #line 79 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 79 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ocDatePick";
            // Focusing the text part calls popupCal, which opens the calendar pop-up for the
            // picker that owns the input.
            @__ctrl.DateInput.ClientEvents.OnFocus = "popupCal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the notes row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            #line 89 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Notes:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text shown in parentheses under the Notes label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            #line 95 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Internal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line notes box; cols and the inline width are set as raw HTML attributes rather
        /// than typed properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNotes() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNotes = @__ctrl;
            #line 98 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 98 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "txtNotes";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("cols", "60");
            // Five visible rows; longer text scrolls inside the box.
            @__ctrl.Rows = 5;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            // Caps entered text at 2048 characters.
            @__ctrl.MaxLength = 2048;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 600px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Text-limit user control rendered just under the notes box; created in code, so it is
        /// initialized against the page first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_textboxlimit_ascx @__BuildControllimitLabel1() {
            ASP.usercontrol_textboxlimit_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_textboxlimit_ascx();
            this.limitLabel1 = @__ctrl;
            #line 107 "General\TrackTime\AddEdit.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((System.Web.UI.Page)(this.Page)));
            @__ctrl.ID = "limitLabel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button content: an icon element followed by the word Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <i class=""icon-oc-save buttonBarIcon""></i>Save&nbsp;
                "));
        }
        
        /// <summary>
        /// Save button; its click posts the Save command for server-side handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnAdd() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnAdd = @__ctrl;
            #line 108 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 108 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 108 "General\TrackTime\AddEdit.aspx"
            // The content template supplies the icon and label markup instead of a plain text
            // property.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25));
            
            #line default
            #line hidden
            @__ctrl.ID = "btnAdd";
            // Marks this as the primary action of the form.
            @__ctrl.Primary = true;
            // Save is the command name the server side must match to store the entry.
            @__ctrl.CommandName = "Save";
            // Empty argument; the next line attaches a call to validateForm, written by the render
            // method, which returns false when no date is chosen.
            @__ctrl.CommandArgument = "";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclientclick", "return validateForm();");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button content: an icon element followed by the word Reset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <i class=""icon-oc-reset buttonBarIcon""></i>Reset&nbsp;
                "));
        }
        
        /// <summary>
        /// Reset button; no client check is attached, so it posts straight back with the Reset
        /// command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnReset() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnReset = @__ctrl;
            #line 109 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 109 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 109 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26));
            
            #line default
            #line hidden
            @__ctrl.ID = "btnReset";
            // Reset is the name the server side must match to clear the form.
            @__ctrl.CommandName = "Reset";
            @__ctrl.CommandArgument = "";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link; no target address is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            #line 110 "General\TrackTime\AddEdit.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 110 "General\TrackTime\AddEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pop-up content into the container the master provides. The order of the adds
        /// fixes each child's index: 0 tracktime literal, 1 notifier, 2 heading, 3 grid, 4 add
        /// heading, 5 to 7 duration label and boxes, 8 and 9 date label and picker, 10 to 13 notes
        /// parts, 14 to 16 save, reset and cancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            // Each control is created and added before the next, so insertion order matches the
            // index order the render method relies on.
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControllitTracktime();
            System.Web.UI.IParserAccessor @__parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parserAccessor.AddParsedSubObject(@__ctrl1);
            ASP.usercontrol_notify_ascx @__ctrl2 = this.@__BuildControlnotify1();
            @__parserAccessor.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Literal @__ctrl3 = this.@__BuildControllitHeading();
            @__parserAccessor.AddParsedSubObject(@__ctrl3);
            LorriLia.Component.Web.UI.OCGrid @__ctrl4 = this.@__BuildControlgrdTracktime();
            @__parserAccessor.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControllit2();
            @__parserAccessor.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControlloc1();
            @__parserAccessor.AddParsedSubObject(@__ctrl6);
            LorriLia.Component.Web.UI.OCCombobox @__ctrl7 = this.@__BuildControlddlHours();
            @__parserAccessor.AddParsedSubObject(@__ctrl7);
            LorriLia.Component.Web.UI.OCCombobox @__ctrl8 = this.@__BuildControlddlMin();
            @__parserAccessor.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Localize @__ctrl9 = this.@__BuildControlloc2();
            @__parserAccessor.AddParsedSubObject(@__ctrl9);
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl10 = this.@__BuildControlocDatePick();
            @__parserAccessor.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Localize @__ctrl11 = this.@__BuildControlloc3();
            @__parserAccessor.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Localize @__ctrl12 = this.@__BuildControlLocalize1();
            @__parserAccessor.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControltxtNotes();
            @__parserAccessor.AddParsedSubObject(@__ctrl13);
            ASP.usercontrol_textboxlimit_ascx @__ctrl14 = this.@__BuildControllimitLabel1();
            @__parserAccessor.AddParsedSubObject(@__ctrl14);
            LorriLia.Component.Web.UI.OcButton @__ctrl15 = this.@__BuildControlbtnAdd();
            @__parserAccessor.AddParsedSubObject(@__ctrl15);
            LorriLia.Component.Web.UI.OcButton @__ctrl16 = this.@__BuildControlbtnReset();
            @__parserAccessor.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.HyperLink @__ctrl17 = this.@__BuildControlhypCancel();
            @__parserAccessor.AddParsedSubObject(@__ctrl17);
            // Replaces normal child rendering with the method below, which writes HTML around the
            // children instead of just rendering them one after another.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Rendercont));
        }
        
        /// <summary>
        /// Writes the pop-up body. Static HTML is interleaved with children rendered by index, so
        /// adding, removing or reordering a child in the builder shifts every later index here.
        /// </summary>
        private void @__Rendercont(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Page styles and two client functions: popupCal opens a date picker's calendar, and
            // validateForm checks that a date was chosen.
            @__w.Write("\r\n    <style type=\"text/css\">\r\n        .tracktime {\r\n            margin-left" +
                    ": auto;\r\n            margin-bottom: 30px;\r\n            margin-top: -40px;\r\n     " +
                    "   }\r\n\r\n        #litHeading {\r\n            font-family: Calibri;\r\n        }\r\n" +
                    "    </style>\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n      " +
                    "  function popupCal(sender, args) {\r\n            sender.Owner.showPopup();\r\n      " +
                    "  }\r\n        function validateForm() {\r\n            var datePicker = $find(\"");
            
            #line 80 "General\TrackTime\AddEdit.aspx"
            // Injects the date picker's client id, which can differ from its server ID inside the
            // master page, so $find can locate the picker.
            @__w.Write(this.ocDatePick.ClientID);
            
            #line default
            #line hidden
            // When the picker is empty, validateForm shows the errorMsg span and returns false;
            // otherwise it hides the span and returns true.
            @__w.Write("\");\r\n            if (datePicker.isEmpty()) {\r\n                $get(\'errorMs" +
                    "g\').style.visibility = \'visible\';\r\n                return false;\r\n          " +
                    "  }\r\n            else {\r\n                $get(\'errorMsg\').style.visibility = " +
                    "\'hidden\';\r\n                return true;\r\n            }\r\n        }\r\n    </scr" +
                    "ipt>\r\n    <div>\r\n        <table class=\"tracktime\">\r\n            <tr>\r\n       " +
                    "         <td>\r\n                    <h3>\r\n                        ");
            
            #line 5 "General\TrackTime\AddEdit.aspx"
            // Index 0 is the tracktime literal, inside the first heading.
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("</h3>\r\n                </td>\r\n            </tr>\r\n\r\n        </table>\r\n\r\n    " +
                    "</div>\r\n\r\n    <div class=\"topgap\">\r\n\r\n        ");
            
            #line 6 "General\TrackTime\AddEdit.aspx"
            // Index 1 is the notification control, which outputs nothing while hidden.
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n        <h3 style=\"margin-left: 10px;\">\r\n\r\n            ");
            
            #line 7 "General\TrackTime\AddEdit.aspx"
            // Index 2 is the heading literal above the grid.
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("</h3>\r\n\r\n        <div style=\"margin: 10px;\">\r\n            ");
            
            #line 8 "General\TrackTime\AddEdit.aspx"
            // Index 3 is the entry grid.
            parameterContainer.Controls[3].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n        </div>\r\n        <h5 style=\"border-bottom: 0 !important; margin-left: 10" +
                    "px;\">\r\n            ");
            
            #line 42 "General\TrackTime\AddEdit.aspx"
            // Index 4 is the Add New Time heading text.
            parameterContainer.Controls[4].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n        </h5>\r\n        <div style=\"margin: 10px;\">\r\n            <table class=" +
                    "\"boxBorder\" style=\"margin-bottom: 5px;\">\r\n                <tr>\r\n              " +
                    "      <td>\r\n                        ");
            
            #line 47 "General\TrackTime\AddEdit.aspx"
            // Index 5 is the Duration label.
            parameterContainer.Controls[5].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                    </td>\r\n                    <td>\r\n                        ");
            
            #line 48 "General\TrackTime\AddEdit.aspx"
            // Index 6 is the hour box, followed by a colon.
            parameterContainer.Controls[6].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                        <span>:</span>\r\n                        ");
            
            #line 50 "General\TrackTime\AddEdit.aspx"
            // Index 7 is the minute box.
            parameterContainer.Controls[7].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                    "               <td>\r\n                        ");
            
            #line 54 "General\TrackTime\AddEdit.aspx"
            // Index 8 is the Date label.
            parameterContainer.Controls[8].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                    </td>\r\n                    <td>\r\n                        ");
            
            #line 55 "General\TrackTime\AddEdit.aspx"
            // Index 9 is the date picker; the errorMsg span after it starts hidden and is toggled
            // by validateForm.
            parameterContainer.Controls[9].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                        <span id=\"errorMsg\" style=\"visibility: hidden; color" +
                    ": Red;\">Enter a valid date!</span>\r\n                    </td>\r\n               " +
                    " </tr>\r\n                <tr>\r\n                    <td style=\"vertical-align:" +
                    " top; white-space: nowrap;\">\r\n                        ");
            
            #line 69 "General\TrackTime\AddEdit.aspx"
            // Index 10 is the Notes label.
            parameterContainer.Controls[10].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                        <br />\r\n                        <span>(");
            
            #line 71 "General\TrackTime\AddEdit.aspx"
            // Index 11 is the Internal text, wrapped in parentheses.
            parameterContainer.Controls[11].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write(")</span>\r\n                    </td>\r\n                    <td>\r\n               " +
                    "         ");
            
            #line 73 "General\TrackTime\AddEdit.aspx"
            // Index 12 is the notes box.
            parameterContainer.Controls[12].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                        <div>\r\n                            ");
            
            #line 75 "General\TrackTime\AddEdit.aspx"
            // Index 13 is the text-limit control, in its own div under the notes box.
            parameterContainer.Controls[13].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                        </div>\r\n                    </td>\r\n                " +
                    "</tr>\r\n            </table>\r\n            <table style=\"margin-top: 5px; disp" +
                    "lay: inline-block;\">\r\n                <tr>\r\n                    <td>\r\n    " +
                    "                    ");
            
            #line 112 "General\TrackTime\AddEdit.aspx"
            // Index 14 is the Save button.
            parameterContainer.Controls[14].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n            ");
            
            #line 113 "General\TrackTime\AddEdit.aspx"
            // Index 15 is the Reset button.
            parameterContainer.Controls[15].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n            ");
            
            #line 114 "General\TrackTime\AddEdit.aspx"
            // Index 16 is the Cancel link, the last child.
            parameterContainer.Controls[16].RenderControl(@__w);
            
            #line default
            #line hidden
            // Closes the button table and the two outer divs opened earlier in this method.
            @__w.Write("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n " +
                    "           \r\n        </div>\r\n    </div>\r\n");
        }
        
        /// <summary>
        /// Sets the page-level parts: master page, event validation, culture, and the content
        /// template for the master's popupContent region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.general_tracktime_addedit_aspx @__ctrl) {
            // The master page file is set during framework initialization, before the master is
            // loaded; setting it after PreInit throws.
            this.MasterPageFile = "~/general/popup.master";
            // Turns off the framework's check that posted event arguments match what was rendered.
            @__ctrl.EnableEventValidation = false;
            // Culture is set before any control is built, so culture-aware formatting in later
            // binding uses it.
            this.InitializeCulture();
            // Registers a builder, not built controls; the content controls exist only once the
            // master instantiates this template into its popupContent placeholder.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A lone line break as the page's direct child, since the master supplies the real
            // layout.
            @__parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Calls the base setup first, then builds the tree, then registers the file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Building here makes the controls and master page file exist before the rest of the
            // lifecycle, which the master page rule above depends on.
            this.@__BuildControlTree(this);
            // Every instance reuses the shared list built by the first constructor call.
            this.AddWrappedFileDependencies(ASP.general_tracktime_addedit_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a constant, so every instance of this page reports the same type hash to the
        /// page framework.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1777277231;
        }
        
        /// <summary>
        /// Entry point for handling a request as an HTTP handler; all work is left to the base
        /// page's request processing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
