/*
 * Builds the control tree for the agent monitor list page on top of LorriLia.Monitor.List, which
 * supplies the control fields, data methods and event handlers that the markup refers to. When the
 * page framework initializes the page, FrameworkInitialize calls __BuildControlTree. That call
 * nests the builders in document order: head, body, form, Telerik script manager, menu and notify
 * user controls, the agents block with its dropdown and two repeaters, and the installation text
 * with the server URL and key labels. Each builder stores its control in the matching inherited
 * field before returning, so base class code can reach it by name. The repeater cells get their
 * text from DataBinding handlers that call base class methods with the repeater item index, and
 * these run only when the base class binds the repeaters. The file dependency list is computed on
 * first construction, kept in static fields, and attached to every instance.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// Page handler for ~/Monitor/List.aspx. Behavior and control fields come from
    /// LorriLia.Monitor.List, and this class adds only the control tree, so changes to markup
    /// structure belong here and logic changes belong in the base class. IRequiresSessionState
    /// gives each request read-write access to session state.
    /// </summary>
    public class monitor_list_aspx : LorriLia.Monitor.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time computation in the constructor. Once it is true, later instances
        /// skip straight to reusing __fileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the four dependency paths, shared by all instances and handed to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public monitor_list_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first, because the framework uses this
            // per-instance path to resolve "~/" paths relative to the page.
            base.AppRelativeVirtualPath = "~/Monitor/List.aspx";
            if ((ASP.monitor_list_aspx.@__initialized == false)) {
                // The page itself plus the three user controls it includes, so a change to any of
                // these files invalidates the page. Adding another user control to the markup
                // means adding its path here and growing the array size to match.
                dependencies = new string[4];
                dependencies[0] = "~/Monitor/List.aspx";
                dependencies[1] = "~/Monitor/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                ASP.monitor_list_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.monitor_list_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the current user's profile. The cast assumes profiles use the
        /// default profile type, and Context.Profile must be non-null before any member is read.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load. Only handlers attached explicitly run, as the dropdown and row repeater
        /// builders below do.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Narrows the request's HttpApplication to the site's global_asax type, so its members are
        /// reachable without a cast at each use.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line 1 "..\..\Monitor\List.aspx"
            this.head = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <style>
        .hide {
            display: none !important;
        }

        .show {
            display: block !important;
        }

        .monitor-instruction {
            line-height: 24px
        }
    </style>
"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScriptManager @__BuildControlScriptManager1() {
            Telerik.Web.UI.RadScriptManager @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadScriptManager();
            
            #line 25 "..\..\Monitor\List.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.monitor_menus_ascx @__BuildControlmenuup() {
            ASP.monitor_menus_ascx @__ctrl;
            @__ctrl = new ASP.monitor_menus_ascx();
            
            #line 26 "..\..\Monitor\List.aspx"
            this.menuup = @__ctrl;
            
            #line default
            #line hidden
            // Needed because the control is created with new rather than loaded through
            // LoadControl. Without this call, the user control's own markup would not be built.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptBlock @__BuildControl__control3() {
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes two script tags, the clipboard library first and its configuration second. The
        /// browser runs them in tag order, so the library is loaded before the configuration. Each
        /// src is whatever TimeProtectedUrl returns for its app-relative path, written into a
        /// single-quoted attribute.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <script type=\"text/javascript\"\r\n                    src=\'");
            
            #line 33 "..\..\Monitor\List.aspx"
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js"));
            
            #line default
            #line hidden
            @__w.Write("\'>\r\n                </script>\r\n                <script type=\"text/javascript\"\r\n                    src=\'");
            
            #line 36 "..\..\Monitor\List.aspx"
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard-config.js"));
            
            #line default
            #line hidden
            @__w.Write("\'>\r\n                </script>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScriptBlock @__BuildControlradScriptBlock() {
            Telerik.Web.UI.RadScriptBlock @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadScriptBlock();
            
            #line 28 "..\..\Monitor\List.aspx"
            this.radScriptBlock = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "radScriptBlock";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // myFunction toggles the show class on the element with the given id. A click anywhere
            // except on a .dots element removes show from every .dropdown-content element, closing
            // all open dropdowns. A click on .dots leaves the others as they are.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <script type=""text/javascript"">
                var $ = $telerik.$;
                function myFunction(id) {
                    document.getElementById(id).classList.toggle(""show"");
                }

                // Close the dropdown if the user clicks outside of it
                window.onclick = function (event) {
                    if (!event.target.matches('.dots')) {
                        var dropdowns = document.getElementsByClassName(""dropdown-content"");
                        var i;
                        for (i = 0; i < dropdowns.length; i++) {
                            var openDropdown = dropdowns[i];
                            if (openDropdown.classList.contains('show')) {
                                openDropdown.classList.remove('show');
                            }
                        }
                    }
                }
            </script>

            <!-- Begin: Copy this code for clipboard -->
            "));
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <!-- End: Copy this code for clipboard -->

        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            
            #line 50 "..\..\Monitor\List.aspx"
            this.notifyMsg = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAgentGroups() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 54 "..\..\Monitor\List.aspx"
            this.ddlAgentGroups = @__ctrl;
            
            #line default
            #line hidden
            // Applies the theme's stylesheet skin, if there is one, before the settings below, so
            // the explicit attributes and properties assigned afterwards win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlAgentGroups";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "min-width: 150px");
            @__ctrl.AutoPostBack = true;
            // Removing the handler before adding it keeps exactly one subscription even if this
            // builder runs again on the same instance. Removing a handler that was never added
            // does nothing.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlAgentGroups_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAgentGroups_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlapp() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 54 "..\..\Monitor\List.aspx"
            this.app = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "app";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-l-8 d-inline-block v-align-bottom m-b-2");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                <th></th>
                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                <th class=\"headerTitle\" id=\"thLimit\"\r\n                                    title=\'");
            @__ctrl.SetStaticString(1, "\'>\r\n                                    <span style=\"border-bottom: 1px dashed black; color: bla" +
                    "ck !important\">\r\n                                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a header item is bound. Container is the RepeaterItem that holds this literal,
        /// so ItemIndex is the zero-based column position. For the third column, ItemIndex is 2 and
        /// GetMonitorCommandWarningLimit(2) becomes the title, converted with the current culture.
        /// A null result becomes an empty string.
        /// </summary>
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetMonitorCommandWarningLimit(Container.ItemIndex), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control7() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litColumnHeader";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval("Name") reads the Name member of the data item currently being bound, here the
        /// header item. Each item in the header data source therefore needs a Name property or key.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </span>
                                </th>
                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptHeader() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            
            #line 63 "..\..\Monitor\List.aspx"
            this.rptHeader = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "rptHeader";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control10() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "                        \r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// The literal sits directly in the row template, so ItemIndex is the row's zero-based
        /// position in rptRowItem: row 0 shows GetHeader(0).
        /// </summary>
        public void @__DataBind__control10(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetHeader(Container.ItemIndex), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdTooltip";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "headerTitle");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "color: black !important;");
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the cell's title from GetToolTipInfo for the same row index that GetHeader
        /// receives, so the label and its hover text describe the same row.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", System.Convert.ToString(this.GetToolTipInfo(Container.ItemIndex), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Container is the inner repeater's item, so ItemIndex is the column position within the
        /// row, not the row index, and DataItem is that cell's own data item. For example, the
        /// second cell of any row calls GetData(1, item), and the row index is not passed.
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetData(Container.ItemIndex, Container.DataItem), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControl__control11() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "rptCellItem";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <tr>
                                "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </tr>
                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptRowItem() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            
            #line 67 "..\..\Monitor\List.aspx"
            this.rptRowItem = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "rptRowItem";
            // ItemDataBound is raised for each row after that row's own bindings have run. The
            // handler therefore sees the tooltip cell already filled and can work with that row's
            // inner repeater.
            @__ctrl.ItemDataBound -= new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptRowItem_ItemDataBound);
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptRowItem_ItemDataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivAgents() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 53 "..\..\Monitor\List.aspx"
            this.divAgents = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "divAgents";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <div class=""m-t-32"">
                    <div class=""d-inline-block"">
                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControlddlAgentGroups();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </div>
                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlapp();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </div>
                <table class=""monitor"">
                    <tr>
                        "));
            System.Web.UI.WebControls.Repeater @__ctrl3;
            @__ctrl3 = this.@__BuildControlrptHeader();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </tr>
                    "));
            System.Web.UI.WebControls.Repeater @__ctrl4;
            @__ctrl4 = this.@__BuildControlrptRowItem();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </table>
            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblServerUrl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 132 "..\..\Monitor\List.aspx"
            this.lblServerUrl = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblServerUrl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblServerGuid() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 145 "..\..\Monitor\List.aspx"
            this.lblServerGuid = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblServerGuid";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 23 "..\..\Monitor\List.aspx"
            this.ocform = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <link rel=""stylesheet"" href=""css/monitor.min.css"" />
        <link rel=""stylesheet"" href=""css/countdown.css"" />
        "));
            Telerik.Web.UI.RadScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            ASP.monitor_menus_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            Telerik.Web.UI.RadScriptBlock @__ctrl3;
            @__ctrl3 = this.@__BuildControlradScriptBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <fieldset class=""stickyBar"">
            <div class=""d-inline-block"">
                <div class=""d-inline-block oc-header p-t-2 p-l-12"">
                    Agent List&nbsp;<sup class=""f-small ocHighlight"">Beta</sup>
                </div>
            </div>
        </fieldset>
        <div class=""topgap"">
            "));
            ASP.usercontrol_notify_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Static introductory text. The figure of 10 machines in it is plain text and is not
            // tied to any value in this class.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <div class=""m-t-24 lh-24px"">
                This application lets you monitor all your Windows-based machines 
                from a single location. 
                <br />
                Currently, the product is in <span class=""ocHighlight"">beta</span> and there is a limit of 10 machines. 
                <br />
                We value your feedback and would appreciate it if you could provide 
                it <a href=""https://www.vendor-site.example/web/contactus.html"" target=""_blank"">here</a>.
            </div>
            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            @__ctrl5 = this.@__BuildControldivAgents();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Installation steps: download, unzip, run setup, then enter the server URL and key
            // shown by the two labels below, each of which has its own copy icon.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <div class=""m-t-64 monitor-instruction"">
                <span class=""heading heading-soft"">Agent Installation:</span>
                <p>
                    To track any windows computer, follow instructions below:
                </p>
                <ul>
                    <li>Download and Install on the computer you want to track:                            
                            <ol>
                                <li>
                                    <button type=""submit"" onclick=""window.open('https://github.com/example-vendor/devmon_agent/releases/download/Release/AgentSetup.zip')"">Download!</button>
                                    AgentSetup.Zip
                                </li>
                                <li>Unzip AgentSetup.zip</li>
                                <li>Run <b>Setup.exe</b></li>
                                <li>Enter Server Url: <b>
                                    "));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblServerUrl();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</b>
                                    &nbsp;
                                    <i
                                        class=""icon-oc-copy buttonIcon clipboard c-pointer fw-bold""
                                        data-clipboard-action=""copy""
                                        data-clipboard-target=""#lblServerUrl""
                                        title=""Click to Copy""></i>
                                </li>
                                <li>Enter Server Key: <b>
                                    "));
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblServerGuid();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</b>
                                    &nbsp;
                                    <i
                                        class=""icon-oc-copy buttonIcon clipboard c-pointer fw-bold""
                                        data-clipboard-action=""copy""
                                        data-clipboard-target=""#lblServerGuid""
                                        title=""Click to Copy""></i>
                                </li>
                            </ol>

                    </li>


                    <li>Uninstall:
                    <ul>
                        <li>Go to the <i>Control Panel > Programs and Features</i>
                            and uninstall the Agent Monitor
                        </li>
                    </ul>

                    </li>
                </ul>
            </div>
        </div>
        <script src=""js/countdown.js""></script>

    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            #line 21 "..\..\Monitor\List.aspx"
            this.Body = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.monitor_list_aspx @__ctrl) {
            // With event validation off, posted values such as the dropdown selection are accepted
            // even if they were not among the rendered options.
            @__ctrl.EnableEventValidation = false;
            // Culture is set before any child is built, so the CurrentCulture used by the binding
            // conversions follows whatever InitializeCulture establishes.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<!DOCTYPE html>
<html xmlns=""http://www.w3.org/1999/xhtml"">
"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</html>
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // The constructor always runs before this method, so the static dependency value is
            // already set when it is attached here.
            this.AddWrappedFileDependencies(ASP.monitor_list_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -50549560;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// Holds a static creator for the page. The private constructor keeps the class itself from
    /// ever being instantiated.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    [System.Runtime.CompilerServices.CompilationRelaxations(8)]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_list_aspx_31c475a3 {
        
        private FastObjectFactory_app_web_list_aspx_31c475a3() {
        }
        
        /// <summary>
        /// Returns a new page on every call, since each request gets its own page instance.
        /// </summary>
        private static object Create_ASP_monitor_list_aspx() {
            return new ASP.monitor_list_aspx();
        }
    }
}
#pragma warning restore 1591
