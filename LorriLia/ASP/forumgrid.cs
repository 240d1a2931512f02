/*
 * Builds the control tree of a user control that lists forums in a grid, followed by a nested
 * notFound user control. FrameworkInitialize calls __BuildControlTree, which creates the grid,
 * whose MasterTableView receives five columns in a fixed order: a hidden ForumId column, a forum
 * template column, a count column, a last-post column and a UserName column. Each template column
 * stores a builder delegate that creates fresh controls for every grid row. When a row binds, its
 * DataBinding handlers read fields from the row's DataItem and pass them through the inherited
 * helpers getForum, getHighlighted and lastPostText. During the build, the grdForumsList and
 * notFound fields are set to the created instances.
 */
namespace ASP {
    
    
    /// <summary>
    /// forumgrid class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class forumgrid : global::LorriLia.OfficePortal.BB.ForumGrid {
        
        /// <summary>
        /// Static, so it is shared by every instance; only the constructor reads or writes it.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public forumgrid() {
            // Links the instance to its markup path, which ASP.NET uses to resolve app-relative
            // (~) URLs inside this control.
            this.AppRelativeVirtualPath = "~/OfficePortal/bb/forumgrid.ascx";
            // Only the first construction changes the flag; later constructions skip the body.
            if ((global::ASP.forumgrid.@__initialized == false)) {
                global::ASP.forumgrid.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the current context's profile to DefaultProfile, so a profile of another
                // type makes this getter throw InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected override bool SupportAutoEvents {
            get {
                // Returning false stops methods such as Page_Load from being wired up by name, so
                // handlers must be attached explicitly.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::global_asax ApplicationInstance {
            get {
                // Casts the running HttpApplication to global_asax and throws if the application
                // is of another type.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            // Keeps ForumId in the grid's column set without displaying it.
            @__ctrl.Visible = false;
            @__ctrl.DataField = "ForumId";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control7() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            // Sets TemplateControl so that paths inside the link resolve against this control; the
            // theme skin is then applied before ID and CssClass, so these explicit values override
            // the skin.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypForumName";
            @__ctrl.CssClass = "hLink p-b-8 p-t-4 inlineBlock";
            // The handler runs each time the row that owns this link is data-bound.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            // BindingContainer is the grid row holding the template, and its DataItem is that
            // row's record.
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Convert.ToString turns a null or DBNull result into an empty string, so a missing
            // URL gives an empty NavigateUrl instead of an exception.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.getForum(System.Web.UI.DataBinder.Eval(Container.DataItem, "ForumId")), System.Globalization.CultureInfo.CurrentCulture);
            // The ForumName value and sf are passed to getHighlighted, and its result becomes the
            // link text.
            @__ctrl.Text = System.Convert.ToString(this.getHighlighted(System.Web.UI.DataBinder.Eval(Container.DataItem, "ForumName"), sf), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNew";
            // Starts hidden, so the label renders nothing unless Visible is later set to true.
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "required f-small p-b-4 inlineBlock";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The arguments mean two static slots and one bound slot, rendered as static 0, bound
            // 0, static 1; here that gives "<br />", then the forum description, then trailing
            // whitespace.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "<br />\r\n\t\t");
            @__ctrl.SetStaticString(1, "\r\n\t ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Fills the single bound slot with the ForumDesc value after passing it through
            // getHighlighted with sf.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.getHighlighted(System.Web.UI.DataBinder.Eval(Container.DataItem, "ForumDesc"), sf), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            // AddParsedSubObject appends children in call order, and that order is the render
            // order: whitespace, link, whitespace, new label, description literal.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t"));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t"));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.DataBoundLiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control5() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The grid invokes this builder for every item it creates, so each row gets its own
            // link, label and literal; the null argument means the template extracts no values for
            // two-way binding.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t");
            @__ctrl.SetStaticString(1, "\r\n\t ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control12);
            return @__ctrl;
        }
        
        public void @__DataBind__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // ForumCount is formatted as is, using the current culture; a null or DBNull value
            // renders as an empty string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "ForumCount"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Applied to the item style, so the class affects the data cells of this column only.
            @__ctrl.CssClass = "center";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control10() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11), null);
            // The header is aligned in code, while the cells get their alignment from the CSS
            // class set in control13.
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.@__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control16() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            // The bound text sits between these two strings, so the last-post output is always
            // wrapped in a table with no wrapping.
            @__ctrl.SetStaticString(0, "\r\n         <table style=\"white-space: nowrap\">\r\n\t\t    ");
            @__ctrl.SetStaticString(1, "\r\n         </table>\r\n\t ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control16);
            return @__ctrl;
        }
        
        public void @__DataBind__control16(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The row's LastPostedTimestamp goes through lastPostText, and the returned value
            // fills the space inside the table.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.lastPostText(System.Web.UI.DataBinder.Eval(Container.DataItem, "LastPostedTimestamp")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control14() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15), null);
            // Sets the header cell of this column to 300 pixels wide.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "nowrap";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control17() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "UserName";
            // Adds the nowrap CSS class to the UserName data cells.
            this.@__BuildControl__control18(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control3(@__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdForumsList() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            // The field is assigned before the grid is configured, so it already points at this
            // same instance.
            this.grdForumsList = @__ctrl;
            // The skin is applied first, so the properties set after it take precedence.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Turning off auto-generation keeps the grid from adding a column for each field of
            // the data source, so only the columns built below appear.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.ID = "grdForumsList";
            @__ctrl.CssClass = "ocGrid";
            // Columns are added to the MasterTableView, which is the grid's top-level table.
            this.@__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notfound_ascx @__BuildControlnotFound() {
            global::ASP.usercontrol_notfound_ascx @__ctrl = new global::ASP.usercontrol_notfound_ascx();
            this.notFound = @__ctrl;
            // Initializes the nested user control against the same page so that its own control
            // tree exists before it is added here.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notFound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.forumgrid @__ctrl) {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl1;
            @__ctrl1 = this.@__BuildControlgrdForumsList();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The grid comes first, then a newline, then notFound, then a newline, and that is the
            // order in which they render.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::ASP.usercontrol_notfound_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlnotFound();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first; the tree is then built here, during
            // initialization, so the children exist before the Init and Load events reach them.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
