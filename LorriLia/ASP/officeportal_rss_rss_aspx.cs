/*
 * Builds the page that lists RSS feeds and their posts as a tree of server controls.
 * FrameworkInitialize sets the culture, then builds the tree from head to body: a form holds a
 * script manager, a menu user control, a grid of feeds, a table for the feed title and
 * description, a repeater of posts, and a hidden cell holding an error message. Grid rows and
 * repeater items fill their links and text only when data binding runs, by reading fields of the
 * current data item through Eval. Static fields hold the file dependency list, which the first
 * constructed instance fills and every later request reuses.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Security.Principal;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;
    using LorriLia.OfficePortal.Rss;

    /// <summary>
    /// Adds to the inherited Rss page the markup-driven control tree and the per-item data binding
    /// handlers. It needs session state and can serve requests directly as an HTTP handler.
    /// </summary>
    public class officeportal_rss_rss_aspx : LorriLia.OfficePortal.Rss.Rss, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first instance fills the file dependency list, so later
        /// constructions skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer before the tree is built, so
        /// CreateResourceBasedLiteralControl can slice markup out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances and registered with each page in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public officeportal_rss_rss_aspx() {
            string[] dependencies;
            // The path is set on every instance, while the dependency list below is computed only
            // once per application domain.
            this.AppRelativeVirtualPath = "~/OfficePortal/Rss/rss.aspx";
            if ((officeportal_rss_rss_aspx.@__initialized == false)) {
                // Three entries: this page, the menu user control it embeds, and a button bar
                // control, so that a change to any of them affects this page.
                dependencies = new string[3];
                dependencies[0] = "~/OfficePortal/Rss/rss.aspx";
                dependencies[1] = "~/OfficePortal/Rss/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                officeportal_rss_rss_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                officeportal_rss_rss_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast assumes the application uses the default profile type; any other
                // Profile type makes this getter throw InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool @SupportAutoEvents {
            get {
                // With this false, handlers are not found by method name, so any event handler
                // must be attached in code, as the link button's Command handler is below.
                return false;
            }
        }
        
        protected new global::global_asax @ApplicationInstance {
            get {
                // Typed view of the running application object, so page code can reach members of
                // global_asax without casting.
                return ((global::global_asax)(this.Context.ApplicationInstance));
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
            // The head is stored in the page's head field before its title child is added, so code
            // can reach the head through that field.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead(@"head");
            this.@head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The title is the only child of the head and has no text of its own.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.officeportal_rss_menus_ascx @__BuildControlmenuup() {
            ASP.officeportal_rss_menus_ascx @__ctrl;
            @__ctrl = new ASP.officeportal_rss_menus_ascx();
            this.@menuup = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control7() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            // Builds one Feed Name link per grid row, so this runs once for each row that the
            // template is instantiated for.
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbSelection";
            @__ctrl.DataBinding += new EventHandler(this.@__DataBinding__control7);
            // Removing the handler before adding it leaves at most one subscription of
            // lbSelection_Click, even if this code runs twice for the same button.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.@lbSelection_Click);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.@lbSelection_Click);
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a grid row binds. The cast below throws if the button's binding container is
        /// not a Telerik GridItem, so the button must stay inside the grid's template.
        /// </summary>
        public void __DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            // The feed's URL field rides on the button as its command argument, so the Command
            // event hands it to lbSelection_Click together with the click.
            target.CommandArgument = System.Convert.ToString(this.Eval("URL"), System.Globalization.CultureInfo.CurrentCulture);
            // Eval reads fields of the data item that is being bound, and Convert.ToString turns a
            // null field into an empty string, not a null.
            target.Text = System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals around the link mirror the markup's indentation and have no
            // effect on how the page works.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control5() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The template builds each row through __BuildControl__control6. Passing null as the
            // extract method means two-way binding reads no values back from this column.
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            ((Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Feed Name";
            ((Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control4(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdAvailableChannels() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.@grdAvailableChannels = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdAvailableChannels";
            // The grid's master table view is the part that gets the columns, through
            // __BuildControl__control3 and __BuildControl__control4.
            this.@__BuildControl__control3(((Telerik.Web.UI.RadGrid)(@__ctrl)).MasterTableView);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblRssTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblRssTitle = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRssTitle";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControlimgRSS() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.@imgRSS = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgRSS";
            // The RSS image starts hidden; it appears only if page code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            global::System.Web.UI.IAttributeAccessor @__attrAccess = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccess.SetAttribute("class", "clear-l1");
            // ColSpan 2 makes the title cell span both cells of the row below, the Description
            // caption and its value.
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblRssTitle();
            @__parser.AddParsedSubObject(@__ctrl1);
            // A non-breaking space keeps the title text and the image apart when both are shown.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n\t\t\t\t\t\t\t\t "));
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControlimgRSS();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            global::System.Web.UI.IAttributeAccessor @__attrAccess = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            // Fixed caption cell; the description value itself goes in the next cell, in
            // lblRssDescription.
            @__attrAccess.SetAttribute("class", "gray11");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t Description:\r\n\t\t\t\t\t\t\t\t "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblRssDescription() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblRssDescription = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRssDescription";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            global::System.Web.UI.IAttributeAccessor @__attrAccess = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccess.SetAttribute("class", "light1-m1");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblRssDescription();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            // Row order sets the layout: the title row with its image first, then the Description
            // row.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltdTitleDesc() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.@tdTitleDesc = @__ctrl;
            // Zero spacing, padding of 2 and no border give a compact table; its ID makes it
            // reachable as tdTitleDesc from code.
            @__ctrl.CellSpacing = 0;
            @__ctrl.CellPadding = 2;
            @__ctrl.Border = 0;
            @__ctrl.ID = "tdTitleDesc";
            this.@__BuildControl__control8(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control18() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // Post links open in a new browser window or tab.
            @__ctrl.Target = "_blank";
            @__ctrl.ID = "hlTitle";
            @__ctrl.DataBinding += new EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs for each repeater item as it binds. The cast throws unless the link's binding
        /// container is a RepeaterItem.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            RepeaterItem Container = ((RepeaterItem)(target.BindingContainer));
            // The link field goes through GetPostUrl, so only absolute http or https addresses
            // become a navigation target.
            target.NavigateUrl = officeportal_rss_rss_aspx.GetPostUrl(this.Eval("link"));
            // HyperLink writes Text into the page as markup, so the title is HTML-encoded here; a
            // title such as a<b> then shows as literal text.
            target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("title"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Returns the link unchanged when it parses as an absolute URI with the http or https
        /// scheme, and an empty string otherwise. Uri.Scheme is lower-case, so an upper-case HTTP
        /// prefix still passes. A relative path such as /news/1, a mailto: or javascript: value, or
        /// a null field all give an empty string; null becomes an empty string first, and that
        /// fails TryCreate.
        /// </summary>
        private static string GetPostUrl(object link) {
            string url = System.Convert.ToString(link, System.Globalization.CultureInfo.CurrentCulture);
            System.Uri uri;
            if (System.Uri.TryCreate(url, System.UriKind.Absolute, out uri)
                && (uri.Scheme == System.Uri.UriSchemeHttp || uri.Scheme == System.Uri.UriSchemeHttps)) {
                // The original string is returned, not uri.ToString(), so the address keeps its
                // exact text.
                return url;
            }
            // An empty NavigateUrl makes the HyperLink render without an href, so the post title
            // shows but leads nowhere.
            return string.Empty;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control19() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            @__ctrl.DataBinding += new EventHandler(this.@__DataBinding__control19);
            return @__ctrl;
        }
        
        public void __DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            RepeaterItem Container = ((RepeaterItem)(target.BindingContainer));
            // Literal writes its Text without encoding, so whatever GetDescription returns for the
            // description field is sent to the browser as-is.
            target.Text = System.Convert.ToString(this.GetDescription(this.Eval("description")), System.Globalization.CultureInfo.CurrentCulture);
            // GetDescVisible is called for each item, so descriptions can be shown or hidden for
            // every post at once.
            target.Visible = this.GetDescVisible();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Each post is drawn as a two-row table: the title link in the first row and the
            // description in the second.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t<table width=\"100%\" cellspacing=\"2\" cellpadding=\"5\" border=\"0\">\r\n\t\t\t\t\t\t\t\t <tr>\r\n\t\t\t\t\t\t\t\t\t<td class=\"gray11\">\r\n\t\t\t\t\t\t\t\t\t "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t </tr>\r\n\t\t\t\t\t\t\t\t <tr>\r\n\t\t\t\t\t\t\t\t\t<td class=\"light1-m1\">\r\n\t\t\t\t\t\t\t\t\t "));
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t </tr>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptAvailablePosts() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.@rptAvailablePosts = @__ctrl;
            // The two templates are built anew for each item the repeater creates, each by its own
            // builder method.
            @__ctrl.HeaderTemplate = new CompiledTemplateBuilder(this.@__BuildControl__control16);
            @__ctrl.ItemTemplate = new CompiledTemplateBuilder(this.@__BuildControl__control17);
            @__ctrl.ID = "rptAvailablePosts";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblError = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblError";
            // Fixed error text; it is only seen when page code makes the enclosing tdNoFields cell
            // visible.
            @__ctrl.Text = "There was an error retrieving the Newsfeed.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdNoFields() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            this.@tdNoFields = @__ctrl;
            @__ctrl.Width = "100%";
            global::System.Web.UI.IAttributeAccessor @__attrAccess = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccess.SetAttribute("class", "light-m2");
            @__ctrl.ID = "tdNoFields";
            // Starts hidden, so the error message stays out of the page until code shows this
            // cell.
            @__ctrl.Visible = false;
            // ColSpan 4 lets the error cell span the width of its row in the surrounding layout
            // table.
            @__ctrl.ColSpan = 4;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t<br />\r\n\t\t\t\t\t\t\t<strong>\r\n\t\t\t\t\t\t\t "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblError();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</strong><br />\r\n\t\t\t\t\t\t\t<br />\r\n\t\t\t\t\t\t "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            // The script manager is added first in the form, ahead of the menu and the grid that
            // follow it.
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\r\n "));
            ASP.officeportal_rss_menus_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Reads 305 characters from offset 0 of the page's string resource. The next slice
            // starts at 305 and reads 286 more, so the two are adjacent and end at 591.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 305, true));
            LorriLia.Component.Web.UI.OCGrid @__ctrl3;
            @__ctrl3 = this.@__BuildControlgrdAvailableChannels();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(305, 286, true));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl4;
            @__ctrl4 = this.@__BuildControltdTitleDesc();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The static markup between controls closes and opens table rows, so the order of the
            // AddParsedSubObject calls below sets the page layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t </td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t <td>\r\n\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Repeater @__ctrl5;
            @__ctrl5 = this.@__BuildControlrptAvailablePosts();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t </td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.@__BuildControltdNoFields();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes every open table, cell and row of the layout that the resource slices and
            // literals opened.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t </table>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t </tr>\r\n\t\t\t\t</table>\r\n\t\t\t </td>\r\n\t\t\t</tr>\r\n\t\t </table>\r\n\t\t</td>\r\n\t </tr>\r\n </table>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl(@"body");
            this.@Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            // The whole form, with every interactive control, sits inside the body element.
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(officeportal_rss_rss_aspx @__ctrl) {
            // The culture is set before any control is created, so later culture-dependent work in
            // the page uses it.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The page declares XHTML 1.1, and the head and body are added after this literal in
            // document order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.1//EN"" ""http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd"">
<html xmlns=""http://www.w3.org/1999/xhtml"">
"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n</html>\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The order matters: base setup first, then the string resource, which the resource
            // literals in the tree read, then the tree, then the dependencies and input
            // validation.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(officeportal_rss_rss_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(officeportal_rss_rss_aspx.@__fileDependencies);
            // Turns on request validation, so reading Form, QueryString or Cookies later throws
            // HttpRequestValidationException for input that looks dangerous.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a constant, so every instance of this page reports the same type hash.
            return 1254631078;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            // The full page life cycle, from init through render, runs inside the base
            // implementation.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Holds a single static method that creates the page. The private constructor keeps the class
    /// from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_rss_aspx_9ca08d37 {
        
        private FastObjectFactory_app_web_rss_aspx_9ca08d37() {
        }
        
        private static object Create_ASP_officeportal_rss_rss_aspx() {
            // Each call returns a new page instance, so no page state is shared between requests
            // through this factory.
            return new ASP.officeportal_rss_rss_aspx();
        }
    }
}
