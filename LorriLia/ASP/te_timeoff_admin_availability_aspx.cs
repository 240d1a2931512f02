/*
 * Builds the server-side control tree for an admin availability page and keeps a per-process list
 * of the files the page depends on. The constructor fills two static fields once, and
 * FrameworkInitialize later hands that list to each new instance after __BuildControlTree has
 * built the page. Each builder method creates one control, stores it in a base-class field when it
 * has an ID the base class uses, and is called by its parent builder. The parent appends it,
 * together with literal HTML, through IParserAccessor.AddParsedSubObject, so call order is render
 * order. Grid cells get their text only at data-binding time, through DataBinding handlers that
 * call Eval on the current row and pass the value to the base class's GetIds or GetAvailable.
 * Implementing IRequiresSessionState gives each request read/write session access.
 */
namespace ASP {
    
    
    /// <summary>
    ///te_timeoff_admin_availability_aspx class.
    ///</summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class te_timeoff_admin_availability_aspx : LorriLia.TE.TimeOff.Admin.Availability, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the process. It is false until the
        /// first constructor has built the dependency list, and true from then on, so later
        /// constructions skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned for the five paths. It is null until
        /// the first constructor runs, and FrameworkInitialize passes it to
        /// AddWrappedFileDependencies on every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Auto-generated constructor implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timeoff_admin_availability_aspx() {
            // Only assigned inside the first-construction branch, so on later requests it stays
            // unused.
            string[] dependencies;
            // Set on every instance, not just the first, because the virtual path is per-instance
            // state that the page framework reads for this request.
            this.AppRelativeVirtualPath = "~/TE/TimeOff/Admin/Availability.aspx";
            // This guards the one-time work that fills the two static fields shared by all
            // instances.
            if ((global::ASP.te_timeoff_admin_availability_aspx.@__initialized == false)) {
                // The array holds five entries: the page's own markup plus the four user controls
                // it includes. Two menus come from different folders (timeoff and timesheet),
                // along with the button bar and the notify control. The array size must match the
                // number of assignments that follow.
                dependencies = new string[5];
                dependencies[0] = "~/TE/TimeOff/Admin/Availability.aspx";
                dependencies[1] = "~/te/timeoff/Admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/te/timesheet/admin/menus.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                // The raw path array is converted into the framework's wrapped form once, then
                // cached in the static field so that each later request reuses the same object.
                global::ASP.te_timeoff_admin_availability_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the dependency field has been assigned, so an
                // instance that sees true reads a populated field.
                global::ASP.te_timeoff_admin_availability_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// This narrows Context.Profile to DefaultProfile with a direct cast. If the configured
        /// profile object is of another type, the getter throws InvalidCastException rather than
        /// returning null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running application object as the site's global_asax type through a direct
        /// cast. If the application instance is not that type, the getter throws
        /// InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the title element with no text. Nothing in this file assigns it a value, so it
        /// renders empty unless other code sets Page.Title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element with its tag name given explicitly. The title comes first, then
        /// an inline style block; the only rule in that block sits inside a CSS comment, so the
        /// block applies no styles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        /*.RadGrid .rgHeader {\r\n            text-" +
                        "align: center !important;\r\n        }*/\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ZenreNoResource1 and records it in the base-class field so page code can reach
        /// it by name. IsBasicFunctions is set to true here, and nothing else is configured.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The stylesheet skin is applied before ID and other properties are assigned. This
            // lets values set afterwards here override skin values, not the other way round.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's script manager and stores it in ScriptManager1. The form builder adds
        /// it second, right after ZenreNoResource1 and ahead of the script block, menus and grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a script block whose only content is client script for a search-box watermark.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptBlock __BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptBlock();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // WaterMark(txt, evt) toggles placeholder text on an input. On blur with an empty
            // value it writes "Type here to Search..." in gray. On focus, when the value still
            // equals that text, it clears the box and turns the text black. So a box left empty
            // shows the hint, and a box holding real text is never touched.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <script type=\"text/javascript\">\r\n                var defaultText = \"Type he" +
                        "re to Search...\";\r\n                function WaterMark(txt, evt) {\r\n                   " +
                        " if (txt.value.length == 0 && evt.type == \"blur\") {\r\n                        txt" +
                        ".style.color = \"gray\";\r\n                        txt.value = defaultText;\r\n          " +
                        "          }\r\n                    if (txt.value == defaultText && evt.type == \"focu" +
                        "s\") {\r\n                        txt.style.color = \"black\";\r\n                        txt" +
                        ".value = \"\";\r\n                    }\r\n                }\r\n            </script>\r\n      " +
                        "  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the timeoff admin menu user control as menuup. InitializeAsUserControl ties the
        /// control to this page so that it builds its own child controls before the ID is set and
        /// the control is added to the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.te_timeoff_admin_menus_ascx __BuildControlmenuup() {
            global::ASP.te_timeoff_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_timeoff_admin_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Does the same for the timesheet admin menu, stored as menuTimesheet. The form adds it
        /// directly after menuup, so the two menus render one after the other at the top of the
        /// form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.te_timesheet_admin_menus_ascx __BuildControlmenuTimesheet() {
            global::ASP.te_timesheet_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_timesheet_admin_menus_ascx();
            this.menuTimesheet = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuTimesheet";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnBack: just a back-arrow icon element, with no text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                       " +
                        " "));
        }
        
        /// <summary>
        /// Back button shown as a link, carrying only the icon from its template and the tooltip
        /// "Back to List". Because AutoPostBack is false, a click does not submit the form to the
        /// server. The OnClientClicking value names a client-side function that runs on the browser
        /// side when the button is clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The content is supplied as a delegate-backed template, so __BuildControl__control5
            // runs only when the button instantiates its content, not now.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            // With view state turned off, the button's state is rebuilt from these assignments on
            // every request instead of being restored from the postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            return @__ctrl;
        }
        
        /// <summary>
        /// lblTitle gets its caption as a parsed literal child ("Availability"), not through the
        /// Text property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTitle";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Availability"));
            return @__ctrl;
        }
        
        /// <summary>
        /// lblName is created with no text. Nothing in this file fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the top "Set Availablility" button: a group icon followed by the
        /// caption and a non-breaking space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-group buttonBarIcon\"></i>Set A" +
                        "vailablility&nbsp;\r\n                        "));
        }
        
        /// <summary>
        /// First of two primary "Set Availablility" buttons; this one sits in the sticky bar at the
        /// top right of the page. No server Click handler is wired to it in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnInitialAvailability() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnInitialAvailability = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "btnInitialAvailability";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Set Availablility");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notification user control as notifyMsg and initializes it against this page
        /// before assigning its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the only cell of tblInitialAvailability. The cell holds notifyMsg surrounded by
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.usercontrol_notify_ascx __ctrl1;
            __ctrl1 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection with the single cell from __BuildControl__control10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates a row and fills it through its Cells collection, so the cell is owned by this
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single row to the table's row collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// The table is built bottom-up: this method creates the table, then control7 adds one row,
        /// control9 adds one cell, and control10 puts notifyMsg inside that cell. The result is a
        /// one-cell table whose only job is to host the notification control above the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblInitialAvailability() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblInitialAvailability = @__ctrl;
            @__ctrl.ID = "tblInitialAvailability";
            this.__BuildControl__control7(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label placed inside the hidden grid column's item template. TemplateControl is set to
        /// this page so that Eval in the DataBinding handler resolves against the page's
        /// data-binding context for the current row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "userId";
            // Text is filled when the grid binds each row and fires DataBinding on this label, not
            // when it is built.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per grid row during data binding. It reads the row's "userId" field, passes it
        /// to the base class's GetIds, and shows the result as the label text.
        /// </summary>
        public void @__DataBinding__control15(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            // This cast assumes the label sits inside a Telerik GridItem. Placed anywhere else,
            // the line throws InvalidCastException before any text is set.
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Convert.ToString with an object argument returns an empty string for null, so a null
            // result leaves the label blank instead of throwing. Formatting follows the current
            // culture: for example, a double 1234.5 would become "1234,5" under a German culture.
            @__ctrl.Text = System.Convert.ToString(this.GetIds(this.Eval("userId")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the hidden column. It runs once for each grid row and wraps the
        /// userId label in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// The first grid column is hidden (Visible false), so each row carries its userId label on
        /// the server without showing it to the user.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control13() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            // The null second argument means no two-way value extraction, so this template only
            // displays bound data and returns none to the grid on update.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14), null);
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the employee name in the Users column. It is wired to bind per row like the
        /// userId label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control18() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmployeeName";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the text directly from the row's "name" field, with no helper in between. A null
        /// name becomes an empty string.
        /// </summary>
        public void @__DataBinding__control18(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the Users column, wrapping lblEmployeeName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// The visible Users column shows each row's name and lets users filter and sort by the
        /// "name" field. With Contains, AutoPostBackOnFilter and case-insensitive grid filtering,
        /// typing "an" and leaving the 250-pixel box posts back and keeps rows such as "Jane" and
        /// "ANDY". The filter icon is hidden, so the box is the only filter control in this column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control16() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17), null);
            @__ctrl.HeaderText = "Users";
            @__ctrl.UniqueName = "Users";
            @__ctrl.AllowFiltering = true;
            @__ctrl.SortExpression = "name";
            @__ctrl.DataField = "name";
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = Telerik.Web.UI.GridKnownFunction.Contains;
            @__ctrl.ShowFilterIcon = false;
            @__ctrl.FilterControlWidth = new global::System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control21() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAvailable";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs per row during binding. It passes the row's "userId" (not a stored availability
        /// field) to the base class's GetAvailable, and the label shows the result formatted in the
        /// current culture.
        /// </summary>
        public void @__DataBinding__control21(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.GetAvailable(this.Eval("userId")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the Available column, wrapping lblAvailable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Its UniqueName is "Availability" while its header reads "Available"; code that looks the
        /// column up must use the UniqueName. Filtering is switched off, so this column has no
        /// filter box in the filter row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control19() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), null);
            @__ctrl.UniqueName = "Availability";
            @__ctrl.HeaderText = "Available";
            @__ctrl.AllowFiltering = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the Clear button: a cancel icon and the word "Clear".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    <i class=\"icon-oc-cancel\"></" +
                        "i>Clear&nbsp;\r\n                                                "));
        }
        
        /// <summary>
        /// Clear button that lives in the Actions column's filter cell. Its server Click goes to
        /// the base class's btnShowAll_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControl__control24() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));
            @__ctrl.ID = "btnShowAll";
            // Removing the handler before adding it leaves exactly one subscription on this
            // button, so one click never runs btnShowAll_Click twice.
            @__ctrl.Click -= new global::System.EventHandler(this.btnShowAll_Click);
            @__ctrl.Click += new global::System.EventHandler(this.btnShowAll_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter-template body for the Actions column. It puts the Clear button into the grid's
        /// filter row, above the data rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl1;
            __ctrl1 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Per-row "Show History" link, padded on the left through a raw Style attribute. It has no
        /// text and no Click handler in this builder, so other code must give it content or
        /// behaviour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control27() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnHistory";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding-left: 10px;");
            @__ctrl.ToolTip = "Show History";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// The Actions column uses two templates. FilterTemplate places Clear in the filter row
        /// once, and ItemTemplate places a history link in every data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control22() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.FilterTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23), null);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            @__ctrl.HeaderText = "Actions";
            return @__ctrl;
        }
        
        /// <summary>
        /// Columns are added in this order, which is also their display order: hidden userId,
        /// Users, Available, Actions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control16();
            @__ctrl.Add(__ctrl2);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control19();
            @__ctrl.Add(__ctrl3);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl4;
            __ctrl4 = this.__BuildControl__control22();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Paging splits the rows into pages of 20. For example, 45 users give three pages of 20,
        /// 20 and 5 rows. The columns are then attached to this master table view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::Telerik.Web.UI.GridTableView @__ctrl) {
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 20;
            this.__BuildControl__control12(@__ctrl.Columns);
        }
        
        /// <summary>
        /// With CaseSensitive false, the Users column's Contains filter ignores letter case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(global::Telerik.Web.UI.GridGroupingSettings @__ctrl) {
            @__ctrl.CaseSensitive = false;
        }
        
        /// <summary>
        /// Builds the main grid at full width with a filter row. Client-side row selection is
        /// enabled and several rows may be selected at once. The master table view (paging and
        /// columns) is configured before the grouping settings; both happen before the grid is
        /// returned to the form builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdAvailablility() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdAvailablility = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdAvailablility";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.AllowFilteringByColumn = true;
            @__ctrl.ClientSettings.Selecting.AllowRowSelect = true;
            @__ctrl.AllowMultiRowSelection = true;
            this.__BuildControl__control11(@__ctrl.MasterTableView);
            this.__BuildControl__control28(@__ctrl.GroupingSettings);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the bottom "Set Availablility" button, matching the top one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <i class=\"icon-oc-group buttonBarIcon\"></i>Se" +
                        "t Availablility&nbsp;\r\n                            "));
        }
        
        /// <summary>
        /// Second "Set Availablility" button, placed under the grid with the same settings as
        /// btnInitialAvailability but a distinct ID and field. Like the first one, it has no server
        /// Click handler wired here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnInitialAvailability2() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnInitialAvailability2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control29));
            @__ctrl.ID = "btnInitialAvailability2";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Set Availablility");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link rendered with the "cancel-link" class. No NavigateUrl is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.CssClass = "cancel-link";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AutoPostBack", "false");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("OnClientClicking", "transferWindow");
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form and fills it in page order. First come ZenreNoResource1, the
        /// script manager, the watermark script and both menus. Then a sticky bar holds the back
        /// button, the title and name labels, and the top Set button. After that come the
        /// notification table and the grid, and last the bottom Set button with the Cancel link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            __ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptBlock __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.te_timeoff_admin_menus_ascx __ctrl4;
            __ctrl4 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.te_timesheet_admin_menus_ascx __ctrl5;
            __ctrl5 = this.__BuildControlmenuTimesheet();
            @__parser.AddParsedSubObject(__ctrl5);
            // The sticky fieldset groups the back button and header labels on the left, and the
            // floated-right block holds the top Set button.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div " +
                        "class=\"d-inline-block\">\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl6;
            __ctrl6 = this.__BuildControlbtnBack();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n           " +
                        "             "));
            global::System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllblTitle();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblName();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n                <div c" +
                        "lass=\"d-inline-block f-right\">\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl9;
            __ctrl9 = this.__BuildControlbtnInitialAvailability();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <div " +
                        "class=\"topgap\">\r\n            "));
            // The notification table opens the "topgap" section, so messages appear above the
            // grid.
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl10;
            __ctrl10 = this.__BuildControltblInitialAvailability();
            @__parser.AddParsedSubObject(__ctrl10);
            // The grid sits inside a half-width table, so its 100% width is relative to that
            // table, not to the whole page.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <table class=\"m-t-12 w-50\">\r\n                <tr>\r\n                    <t" +
                        "d>\r\n                        "));
            global::LorriLia.Component.Web.UI.OCGrid __ctrl11;
            __ctrl11 = this.__BuildControlgrdAvailablility();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            " +
                        "<table class=\"p-t-24\">\r\n                <tr>\r\n                    <td>\r\n              " +
                        "          "));
            // The bottom Set button and the Cancel link share one table cell under the grid.
            global::LorriLia.Component.Web.UI.OcButton __ctrl12;
            __ctrl12 = this.__BuildControlbtnInitialAvailability2();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl13;
            __ctrl13 = this.__BuildControlhypCancel();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n     " +
                        "   </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the body element with ID "Body", stores it in the base-class field, and places
        /// the form as its only server child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the build. It calls InitializeCulture before any child control exists, then
        /// appends the doctype and html opening literal, the head, the body, and the closing html
        /// tag, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(te_timeoff_admin_availability_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/199" +
                        "9/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The constructor has already run by the time this is called, so the static dependency
        /// field is populated here. The base initialization runs first, the tree is built next, and
        /// the cached file list is attached to this instance last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.te_timeoff_admin_availability_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns the same fixed integer on every call, independent of any instance state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1727156173;
        }
        
        /// <summary>
        /// Adds no behaviour of its own and passes the request straight to the base page's
        /// processing, which drives the page life cycle over the tree built above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
