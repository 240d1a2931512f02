/*
 * Builds the control tree for a page that lists reports. The tree is a head with an empty title,
 * then a body whose form holds a script manager, a menu user control, a "New Report" link, a
 * four-column report grid and a table row that shows a no-data message. FrameworkInitialize builds
 * this tree and attaches file dependencies that the constructor computes once and stores in static
 * fields shared by all instances. Grid cells are filled per row at data-binding time: Eval reads
 * the row's fields and passes them to GetNavigateUrl, ShowPrivate and GetEditUrl of the base
 * class.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// tracker_reports_reportlist_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_reports_reportlist_aspx : global::LorriLia.Tracker.Reports.ReportList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// head control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        
        /// <summary>
        /// ScriptManager1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        /// <summary>
        /// ocform control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        
        /// <summary>
        /// Static, so one flag covers every instance of the page; it flips to true after the first
        /// constructor stores the dependency list, and later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list produced once in the constructor; FrameworkInitialize
        /// hands this same object to AddWrappedFileDependencies for each instance.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public tracker_reports_reportlist_aspx() {
            // Set on every instance before the static check, so each page knows its own
            // app-relative path even when the dependency list is reused.
            this.AppRelativeVirtualPath = "~/Tracker/Reports/reportlist.aspx";
            // Only the first construction enters here; every later instance reuses the stored
            // list.
            if ((global::ASP.tracker_reports_reportlist_aspx.@__initialized == false)) {
                string[] dependencies;
                // Array size must match the entries: the page itself plus the two user controls
                // its markup pulls in, so adding another included control needs both a larger size
                // and a new entry.
                dependencies = new string[3];
                dependencies[0] = "~/Tracker/Reports/reportlist.aspx";
                dependencies[1] = "~/tracker/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.tracker_reports_reportlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.tracker_reports_reportlist_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast of Context.Profile is unchecked, so a profile of any type other than
        /// DefaultProfile makes this getter throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by name; any page
        /// event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application instance to the global_asax type; the cast throws if the
        /// application object is of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The constructor argument is the tag name; the ID set below is what makes it findable
            // as "head".
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            // The title becomes the head's only parsed child, added through IParserAccessor just
            // as markup children are.
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // Assigning the field before returning makes the script manager reachable through
            // ScriptManager1 once the tree is built.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.tracker_menus_ascx @__BuildControlmenuup() {
            global::ASP.tracker_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.tracker_menus_ascx();
            // menuup is not declared in this class, so it is an inherited field that now points at
            // this instance.
            this.menuup = @__ctrl;
            // InitializeAsUserControl ties the user control to this page before its ID is set and
            // before it is added to the form.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypNewReport() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypNewReport = @__ctrl;
            // The skin is applied first, so the explicit Text, bold font and URL set afterward win
            // over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypNewReport";
            @__ctrl.Text = "New Report";
            @__ctrl.Font.Bold = true;
            // A relative URL, so the browser resolves it against the page's folder, giving
            // ~/Tracker/Reports/report.aspx.
            @__ctrl.NavigateUrl = "report.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control7() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Hyperlink1";
            // Text and URL stay unset until the row data-binds and this handler runs.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval reads fields from the row being bound. For a row with reportId 5 and reportName
        /// "Sales", the text becomes "Sales" and the URL is whatever GetNavigateUrl returns for (5,
        /// "Sales"). Convert.ToString turns a null result into an empty string.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            // The link's binding container must be a GridDataItem; placing this template anywhere
            // else makes the cast throw InvalidCastException.
            Container = ((Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridDataItem)(@__ctrl.BindingContainer))));
            @__ctrl.Text = System.Convert.ToString(this.Eval("reportName"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetNavigateUrl(this.Eval("reportId"), this.Eval("reportName")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control5() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The builder calls __BuildControl__control6 for every row; the null second argument
            // means no values are extracted back out of the template.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            @__ctrl.HeaderText = "Name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            // Shows the row's "description" field as plain text with no template, so no per-row
            // handler is involved.
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.HeaderText = "Description";
            @__ctrl.DataField = "description";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound string; rendering interleaves them as static 0,
            // bound 0, static 1, so the ShowPrivate text sits between the whitespace.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t ");
            // The bound slot stays empty until the row data-binds and this handler runs.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridDataItem)(@__ctrl.BindingContainer))));
            // Slot 0 gets the text ShowPrivate makes from the row's isPrivate value, formatted
            // with the current culture.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.ShowPrivate(this.Eval("isPrivate")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            // Header text is fixed here; each row's cell content comes only from ShowPrivate.
            @__ctrl.HeaderText = "Visibility";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control14() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            // Only ToolTip is set at build time; the edit link's URL is left for the binding
            // handler.
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypEdit";
            @__ctrl.ToolTip = "Edit this Report";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridDataItem)(@__ctrl.BindingContainer))));
            // The edit URL depends only on reportId; the report name plays no part here, unlike
            // the Name column's link.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetEditUrl(this.Eval("reportId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control12() {
            // No HeaderText is set, so this last column's header is blank.
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            Telerik.Web.UI.GridTemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control4(@__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdReportList() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            // grdReportList is an inherited field; it is assigned before the skin and columns so
            // the field refers to the fully built grid once this method returns.
            this.grdReportList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdReportList";
            this.@__BuildControl__control3(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            // The message is fixed here; the period and bold markup around it come from the
            // literals in __BuildControl__control16.
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "There is currently no data available for this list";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The attribute is set through IAttributeAccessor, so class="light-m2" renders on the
            // td exactly as written.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light-m2");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Markup around the message: a line break and an opening bold tag, then the Localize
            // text, then the closing literal with the period.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<br />\r\n\t\t<b>\r\n\t\t "));
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(".</b><br />\r\n\t\t<br />\r\n\t "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrNoData() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trNoData = @__ctrl;
            @__ctrl.ID = "trNoData";
            this.@__BuildControl__control15(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\r\n "));
            global::ASP.tracker_menus_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            // This literal opens the table, row and cell that the link and the grid are placed in.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n <table class=\"topgap\">\r\n\t<tr>\r\n\t <td>\r\n\t\t"));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.@__BuildControlhypNewReport();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl4;
            @__ctrl4 = this.@__BuildControlgrdReportList();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Closes the grid's cell and row before the no-data row is added as a sibling row of
            // the same table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.@__BuildControltrNoData();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n </table>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.tracker_reports_reportlist_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Doctype and opening html tag are plain text, not controls; head and body are the
            // only server controls at the top level.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n</html>\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base setup runs first, then the tree is built, then the shared dependency list is
            // attached. The order matters: __fileDependencies is filled by the constructor, which
            // has already run.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.tracker_reports_reportlist_aspx.@__fileDependencies);
            // ValidateInput turns on request validation, so form, query-string and cookie values
            // are checked when they are read, not at this call.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns the same fixed constant for every instance, whatever the page's state.
            return 1380270785;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds nothing; the request goes straight to the base page's handling.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_reportlist_aspx_44ab4975 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_reportlist_aspx_44ab4975 {
        
        /// <summary>
        /// A private constructor with no other members means the class is never instantiated; only
        /// its static method is used.
        /// </summary>
        private FastObjectFactory_app_web_reportlist_aspx_44ab4975() {
        }
        
        /// <summary>
        /// Each call returns a new page object, so no instance is shared between requests through
        /// this method.
        /// </summary>
        private static object Create_ASP_tracker_reports_reportlist_aspx() {
            return new global::ASP.tracker_reports_reportlist_aspx();
        }
    }
}
#pragma warning restore 1591
