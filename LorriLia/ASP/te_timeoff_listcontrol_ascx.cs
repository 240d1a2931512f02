/*
 * Builds the control tree of a time-off request list: a div holding a grid with nine template
 * columns, followed by a modal document-viewer window and an inline client script. The columns
 * show a selection checkbox, a hidden request id, status, name, dates, reason, category and
 * balance, attachments, and action links. FrameworkInitialize calls __BuildControlTree, which
 * calls one builder per control. Each grid column gets template builders that run once per header
 * or row, and their DataBinding handlers fill each copy from the current data item through Eval
 * and helper methods the class inherits from its base ListControl. The fields divList,
 * grdRequests, radWindow, radWindowManager and radCodeBlock are null until FrameworkInitialize has
 * run. An attachment link either opens the viewer window through the script's ShowImageWindow
 * function or goes on to a Download postback.
 */
namespace ASP {
    
    
    /// <summary>
    /// te_timeoff_listcontrol_ascx
    /// </summary>
    public class te_timeoff_listcontrol_ascx : global::LorriLia.TE.TimeOff.ListControl {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain; the
        /// constructor sets it to true on the first construction and it stays true afterwards.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// divList control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divList;
        
        /// <summary>
        /// grdRequests control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCGrid grdRequests;
        
        /// <summary>
        /// radWindow control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCWindow radWindow;
        
        /// <summary>
        /// radWindowManager control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCWindowManager radWindowManager;
        
        /// <summary>
        /// radCodeBlock control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCCodeBlock radCodeBlock;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timeoff_listcontrol_ascx() {
            // Points the control at its markup path, so "~"-relative URLs and the template source
            // directory resolve against the TE/TimeOff folder.
            base.AppRelativeVirtualPath = "~/TE/TimeOff/ListControl.ascx";
            // Checked and set without a lock; the flag only ever moves from false to true, so two
            // first constructions running at once both just set it to true.
            if ((global::ASP.te_timeoff_listcontrol_ascx.__initialized == false)) {
                global::ASP.te_timeoff_listcontrol_ascx.__initialized = true;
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
                // Casts the request's profile to DefaultProfile; a profile of any other type makes
                // the cast throw InvalidCastException, and a live HttpContext is needed for
                // Context to be set.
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
                // False tells the framework not to hook up Page_Load-style methods by their names,
                // so every handler this control needs must be attached explicitly, as the builders
                // below do for DataBinding and CheckedChanged.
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
                // Casts the running application object to the global_asax type; any other
                // application class makes this throw InvalidCastException.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControltemplateControl6 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControltemplateControl6() {
            // Builds the select-all checkbox for the first column's header; the header template
            // calls this once for each header item the grid creates.
            global::System.Web.UI.WebControls.CheckBox __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            // Setting TemplateControl makes this user control, not the grid that will contain the
            // checkbox, the owner used for resolving paths and data-binding helpers.
            __ctrl.TemplateControl = this;
            // Applies the page theme's stylesheet skin before the ID and properties below are set,
            // so those explicit settings take precedence over the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkAllTimeOff";
            // AutoPostBack makes a click submit the form at once, so CheckedChanged reaches the
            // server in the same round trip; the per-row checkboxes from
            // __BuildControltemplateControl8 lack this and report their state only with the next
            // postback.
            __ctrl.AutoPostBack = true;
            // The handler runs when the header item is data-bound and decides the checkbox's
            // visibility at that moment.
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control6);
            // Removing before adding leaves exactly one ToggleSelectedState subscription on this
            // checkbox, so one toggle never runs the handler twice.
            __ctrl.CheckedChanged -= ToggleSelectedState;
            __ctrl.CheckedChanged += ToggleSelectedState;
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control6 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control6(object sender, global::System.EventArgs e) {
            // Runs while the header checkbox is data-bound; sender is always the checkbox built in
            // __BuildControltemplateControl6, since that is the only control that subscribes this
            // handler.
            global::System.Web.UI.WebControls.CheckBox Target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            // The cast throws InvalidCastException if the checkbox is ever placed in a container
            // that is not a grid item.
            global::Telerik.Web.UI.GridItem BindingContainer = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // Visibility comes from the base class's SetVisibility at bind time and is recomputed
            // on every rebind, so any state it reads must be set before the grid binds.
            Target.Visible = base.SetVisibility();
        }
        
        /// <summary>
        /// __BuildControlItemTemplate5 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate5(global::System.Web.UI.Control __ctrl) {
            // Treats the template container as a parser target, so children are appended in the
            // same way parsed markup would add them.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // These literals carry the markup's whitespace around the checkbox; they affect only
            // rendered spacing.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            // A new checkbox is built on each instantiation of the template, so every header item
            // owns its own chkAllTimeOff.
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControltemplateControl6();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// __BuildControltemplateControl8 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControltemplateControl8() {
            // Builds the per-row selection checkbox; the ID chkTimeOff repeats in every row, and
            // the grid item holding each copy supplies its own naming prefix, so rows are told
            // apart by their item.
            global::System.Web.UI.WebControls.CheckBox __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkTimeOff";
            // No DataBinding handler is attached, so the checkbox is created unchecked and holds
            // only what the user or other code sets on it.
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlItemTemplate7 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate7(global::System.Web.UI.Control __ctrl) {
            // Same shape as the header template: a whitespace literal, one checkbox, another
            // whitespace literal.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControltemplateControl8();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// __BuildControlControl9 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlControl9(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Centres the row checkboxes under the 45-pixel header set in __BuildControlColumn4.
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// __BuildControlColumn4 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControlColumn4() {
            // First grid column: one selection checkbox per row, with a select-all checkbox in the
            // header.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            // Passing null as the second argument supplies no value-extraction method, so these
            // templates take part only in one-way binding.
            __ctrl.HeaderTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItemTemplate5), null);
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItemTemplate7), null);
            // The width is set on the header style; item cells get only the centring applied
            // through __BuildControlControl9.
            __ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(45, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControlControl9(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControltemplateControl12 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControltemplateControl12() {
            // Builds a label that carries each row's request id without displaying it.
            global::System.Web.UI.WebControls.Label __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblRequestId";
            // Visible false keeps the label out of the rendered HTML, but it is still data-bound
            // and keeps its Text on the server, so code can read a row's id from it after binding.
            __ctrl.Visible = false;
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control12);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control12 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control12(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label Target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem BindingContainer = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // Reads the row's id field, passes it to the base class's GetRequestId, and formats
            // that result with the current culture; a data item without an id field makes Eval
            // throw.
            Target.Text = global::System.Convert.ToString(GetRequestId(Eval("id")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControlItemTemplate11 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate11(global::System.Web.UI.Control __ctrl) {
            // Wraps the hidden id label in whitespace literals, so each row gets one label.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControltemplateControl12();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// __BuildControlColumn10 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControlColumn10() {
            // Second column: holds the hidden request-id label.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItemTemplate11), null);
            // Display false keeps the whole column from being shown, while the column and its
            // label are still created and bound for every row.
            __ctrl.Display = false;
            __ctrl.ItemStyle.Wrap = false;
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControltemplateControl15 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControltemplateControl15() {
            // Builds the status label for each row; unlike lblRequestId it is visible.
            global::System.Web.UI.WebControls.Label __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblStatus";
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control15);
            // The handler assigns the label text each time the row is bound.
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control15 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control15(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label Target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem BindingContainer = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // The raw status_id value goes through the base class's GetStatus, so the cell shows
            // whatever text that method returns rather than the id itself.
            Target.Text = global::System.Convert.ToString(GetStatus(Eval("status_id")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControlItemTemplate14 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate14(global::System.Web.UI.Control __ctrl) {
            // Wraps the status label in whitespace literals, so each row gets one lblStatus.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControltemplateControl15();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// __BuildControlColumn13 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControlColumn13() {
            // Third column, headed Status, with cells kept on one line.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItemTemplate14), null);
            __ctrl.HeaderText = "Status";
            __ctrl.ItemStyle.Wrap = false;
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControldataBoundLiteralControl18 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControldataBoundLiteralControl18() {
            // The arguments 4 and 3 give four static strings interleaved with three bound strings,
            // rendered as static 0, bound 0, static 1, bound 1, static 2, bound 2, static 3. For a
            // row with user name A, email E and employeeId 7, the cell renders whitespace, A, a
            // line break and an opening span, E, another line break, GetEmployeeId's result for 7,
            // and then the closing span.
            global::System.Web.UI.DataBoundLiteralControl __ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n                    ");
            // The span opened here encloses the email and the employee id but not the name.
            __ctrl.SetStaticString(1, "<br />\r\n                    <span class=\"f-x-small o-70\">");
            __ctrl.SetStaticString(2, "<br />\r\n                        ");
            __ctrl.SetStaticString(3, "</span>\r\n                ");
            // Bound strings stay empty until __DataBind__control18 runs; if the literal renders
            // without being bound, only the static pieces appear.
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control18);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBind__control18 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBind__control18(object sender, global::System.EventArgs e) {
            // sender is the literal built above, and its binding container is the grid item of the
            // row being bound; the cast throws InvalidCastException anywhere else.
            global::System.Web.UI.DataBoundLiteralControl Container = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem BindingContainer = ((global::Telerik.Web.UI.GridItem)(Container.BindingContainer));
            // Name and email are HTML-encoded, so markup characters in them show as text; each
            // slot index must match a gap between the static strings set in
            // __BuildControldataBoundLiteralControl18.
            Container.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(Eval("Username"), global::System.Globalization.CultureInfo.CurrentCulture)));
            Container.SetDataBoundString(1, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(Eval("userEmail"), global::System.Globalization.CultureInfo.CurrentCulture)));
            // The third slot receives what GetEmployeeId builds from employeeId, placed between
            // the second line break and the closing span.
            Container.SetDataBoundString(2, global::System.Convert.ToString(GetEmployeeId(Eval("employeeId")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControlItemTemplate17 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate17(global::System.Web.UI.Control __ctrl) {
            // The literal is built before the parser accessor is taken; the order does not matter
            // because this is the only child added.
            global::System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControldataBoundLiteralControl18();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// __BuildControlColumn16 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControlColumn16() {
            // Fourth column, Name; wrapping is off, so the name, email and id lines break only at
            // the line breaks in the literal.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItemTemplate17), null);
            __ctrl.HeaderText = "Name";
            __ctrl.ItemStyle.Wrap = false;
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControldataBoundLiteralControl21 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControldataBoundLiteralControl21() {
            // Two static strings around one bound slot render as whitespace, the bound text, and
            // whitespace.
            global::System.Web.UI.DataBoundLiteralControl __ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n                    ");
            __ctrl.SetStaticString(1, "\r\n                ");
            // Until __DataBind__control21 runs, the bound slot is empty and only the whitespace
            // renders.
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control21);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBind__control21 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBind__control21(object sender, global::System.EventArgs e) {
            // The cast to a grid item throws InvalidCastException if this literal is ever bound
            // outside a grid row.
            global::System.Web.UI.DataBoundLiteralControl Container = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem BindingContainer = ((global::Telerik.Web.UI.GridItem)(Container.BindingContainer));
            // All six schedule fields of the row go to GetTimeOffInfo in this fixed order, and the
            // cell shows its result unchanged; a missing field name makes Eval throw before
            // GetTimeOffInfo runs.
            Container.SetDataBoundString(0, global::System.Convert.ToString(GetTimeOffInfo(Eval("start_date"), Eval("end_date"), Eval("start_time"), Eval("hours"), Eval("request_period"), Eval("dates_requested")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControlItemTemplate20 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate20(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControldataBoundLiteralControl21();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// __BuildControlColumn19 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControlColumn19() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItemTemplate20), null);
            // Fifth column, When; wrapping is on and item cells are 150 pixels wide, so longer
            // date text breaks over several lines inside that width.
            __ctrl.HeaderText = "When";
            __ctrl.ItemStyle.CssClass = "wrapped_line f-smaller";
            __ctrl.ItemStyle.Wrap = true;
            __ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControldataBoundLiteralControl24 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControldataBoundLiteralControl24() {
            // Same one-slot literal layout as __BuildControldataBoundLiteralControl21.
            global::System.Web.UI.DataBoundLiteralControl __ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n                    ");
            __ctrl.SetStaticString(1, "\r\n                ");
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control24);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBind__control24 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBind__control24(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl Container = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem BindingContainer = ((global::Telerik.Web.UI.GridItem)(Container.BindingContainer));
            // Both the id and the description go to GetDescription, which builds the cell text;
            // its result is placed in the cell as it is returned.
            Container.SetDataBoundString(0, global::System.Convert.ToString(GetDescription(Eval("id"), Eval("description")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControlItemTemplate23 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate23(global::System.Web.UI.Control __ctrl) {
            // One literal per row; the whole Reason cell is that literal's output.
            global::System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControldataBoundLiteralControl24();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// __BuildControlColumn22 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControlColumn22() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItemTemplate23), null);
            // Sixth column, Reason, with item cells 250 pixels wide.
            __ctrl.HeaderText = "Reason";
            __ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControldataBoundLiteralControl27 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControldataBoundLiteralControl27() {
            // Same one-slot literal layout, used for the category cell.
            global::System.Web.UI.DataBoundLiteralControl __ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n                    ");
            __ctrl.SetStaticString(1, "\r\n                ");
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control27);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBind__control27 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBind__control27(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl Container = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem BindingContainer = ((global::Telerik.Web.UI.GridItem)(Container.BindingContainer));
            // The cell text comes from GetCategoryNameAndBalance, which receives the category id
            // and name followed by the row's user_id and group_id, in that order.
            Container.SetDataBoundString(0, global::System.Convert.ToString(GetCategoryNameAndBalance(Eval("category_id"), Eval("category"), Eval("user_id"), Eval("group_id")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControlItemTemplate26 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate26(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControldataBoundLiteralControl27();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// __BuildControlColumn25 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControlColumn25() {
            // Seventh column, Category.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItemTemplate26), null);
            __ctrl.HeaderText = "Category";
            // ColumnEditorID names a column editor by its ID, Approver, and takes effect only if
            // an editor with that ID exists.
            __ctrl.ColumnEditorID = "Approver";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControldataBoundLiteralControl32 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControldataBoundLiteralControl32() {
            // Builds the leading piece of each attachment cell: an optional row break, then an
            // opening td styled with 4px padding and flex display.
            global::System.Web.UI.DataBoundLiteralControl __ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n                                    ");
            // The td opened here is closed by the last literal in __BuildControlItemTemplate29, so
            // each repeater item produces one complete cell.
            __ctrl.SetStaticString(1, "\r\n                                    <td style=\"padding: 4px; display:flex\">\r\n                                        ");
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control32);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBind__control32 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBind__control32(object sender, global::System.EventArgs e) {
            // Runs once per repeater item, which means once per attachment of the row.
            global::System.Web.UI.DataBoundLiteralControl Container = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            // Here the binding container is a RepeaterItem, not a grid item, because this literal
            // sits inside the rptDocument template; moving it out of a repeater template would
            // make this cast throw.
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            // Closes the current table row before every fifth document after the first, giving
            // five cells per row. ItemIndex 0 to 4 yields an empty string, 5 yields "</tr><tr>", 6
            // to 9 yield empty strings, and 10 breaks the row again. The break is written before
            // the new td opens, so item 5 starts the second row.
            Container.SetDataBoundString(0, global::System.Convert.ToString(((BindingContainer.ItemIndex != 0) 
                            && ((BindingContainer.ItemIndex % 5) == 0)) ? "</tr><tr>" : string.Empty, global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControlimgDownload method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgDownload() {
            // Builds the 16-by-16 icon shown before each attachment link.
            global::System.Web.UI.WebControls.Image __ctrl = new global::System.Web.UI.WebControls.Image();
            // With this user control as the template owner, a "~"-relative ImageUrl resolves from
            // this control's location.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "imgDownload";
            __ctrl.Attributes["style"] = "width: 16px; height: 16px";
            __ctrl.CssClass = "imageSetting m-r-4";
            // The image URL is assigned during binding, so the icon has no source until the
            // repeater item is bound.
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control33);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control33 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control33(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Image Target = ((global::System.Web.UI.WebControls.Image)(sender));
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            // The icon path is whatever GetImageSourcePathFromExtension returns for the document's
            // name, formatted with the current culture.
            Target.ImageUrl = global::System.Convert.ToString(GetImageSourcePathFromExtension(Eval("documentName")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControllinkDownload method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllinkDownload() {
            // Builds the attachment link; a click either opens the viewer in the browser or posts
            // back, depending on the client script's return value.
            global::System.Web.UI.WebControls.LinkButton __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lnkDownload";
            __ctrl.CssClass = "linkSetting";
            // If the client script lets the click through, the postback carries the command name
            // Download with the document id from CommandArgument.
            __ctrl.CommandName = "Download";
            // Click script, command argument and text are all filled in by
            // __DataBinding__control34 when the item binds.
            __ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control34);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control34 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control34(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton Target = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            // Builds the click script. With documentId 42 and the name a"b.pdf, the result is
            // return ShowImageWindow(42, "a\"b.pdf", this ); and JavaScriptStringEncode escapes
            // the quote so the name stays inside the string literal. The id is concatenated as
            // Eval returns it. ShowImageWindow declares two parameters, so JavaScript ignores the
            // third argument, this. A false return cancels the postback and a true return lets it
            // go ahead.
            Target.OnClientClick = global::System.Convert.ToString((("return ShowImageWindow(" + Eval("documentId")) 
                            + (", \"" 
                            + (global::System.Web.HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(Eval("documentName"), global::System.Globalization.CultureInfo.CurrentCulture)) + "\", this );"))), global::System.Globalization.CultureInfo.CurrentCulture);
            // CommandArgument holds the document id as text, and this is what the Download
            // postback receives.
            Target.CommandArgument = global::System.Convert.ToString(Eval("documentId").ToString(), global::System.Globalization.CultureInfo.CurrentCulture);
            // The link text is the HTML-encoded document name, so angle brackets or ampersands in
            // a file name show as literal characters.
            Target.Text = global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(Eval("documentName").ToString(), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControlItemTemplate29 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate29(global::System.Web.UI.Control __ctrl) {
            // Each repeater item renders the row-break literal with its opening td, then the icon,
            // whitespace, the link, and the closing td.
            global::System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControldataBoundLiteralControl32();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // The icon is added before the link, inside the same cell.
            global::System.Web.UI.WebControls.Image __ctrl2 = this.__BuildControlimgDownload();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControllinkDownload();
            __parser.AddParsedSubObject(__ctrl3);
            // This closing td must stay paired with the opening td in
            // __BuildControldataBoundLiteralControl32, or the table markup becomes unbalanced.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControlrptDocument method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrptDocument() {
            // Builds the nested repeater that lists the attachments of one grid row.
            global::System.Web.UI.WebControls.Repeater __ctrl = new global::System.Web.UI.WebControls.Repeater();
            __ctrl.TemplateControl = this;
            // A plain CompiledTemplateBuilder is used, so the repeater's template has no two-way
            // binding support.
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItemTemplate29));
            // This builder gives the repeater no data source; it shows items only after one is
            // assigned and the repeater is bound.
            __ctrl.ID = "rptDocument";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlItemTemplate28 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate28(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The repeater sits inside a table whose one row is opened here; its items add cells
            // and "</tr><tr>" breaks, and the literal that follows closes the row and the table.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        <tr>\r\n                            "));
            global::System.Web.UI.WebControls.Repeater __ctrl1 = this.__BuildControlrptDocument();
            __parser.AddParsedSubObject(__ctrl1);
            // If the repeater has no items, the table still renders with a single empty row.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    </table>\r\n                "));
        }
        
        /// <summary>
        /// __BuildControlColumn28 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControlColumn28() {
            // Eighth column, Attachments; it sets no width or wrapping, so its size comes from the
            // grid's own layout.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItemTemplate28), null);
            __ctrl.HeaderText = "Attachments";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlactionActivityStream method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_activitiesstream_ascx __BuildControlactionActivityStream() {
            // Builds the activity stream user control.
            global::ASP.general_activitiesstream_ascx __ctrl;
            __ctrl = new global::ASP.general_activitiesstream_ascx();
            // A user control created in code needs InitializeAsUserControl with the page, so that
            // it builds its own control tree and joins the page lifecycle.
            __ctrl.InitializeAsUserControl(this.Page);
            // The ID actionActivityStream names the control within each template instance that
            // holds it.
            __ctrl.ID = "actionActivityStream";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlItemTemplate36 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate36(global::System.Web.UI.Control __ctrl) {
            // Template that places the activity stream control between whitespace literals.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::ASP.general_activitiesstream_ascx __ctrl1 = this.__BuildControlactionActivityStream();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// __BuildControlhypEdit method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypEdit() {
            // Builds the per-row edit link; this builder sets no URL or text, so the link carries
            // only its tooltip until those are assigned.
            global::System.Web.UI.WebControls.HyperLink __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypEdit";
            // With view state off, nothing set on the link after it is built is stored between
            // requests, so it has to be set again every time the grid binds.
            __ctrl.EnableViewState = false;
            __ctrl.ToolTip = "Click to Edit the Time Off";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypApprove method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypApprove() {
            // Approve link, built the same way as hypEdit: view state off, a tooltip, and no
            // target set here.
            global::System.Web.UI.WebControls.HyperLink __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypApprove";
            __ctrl.EnableViewState = false;
            __ctrl.ToolTip = "Click to Approve the Time Off";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypreject method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypreject() {
            // Reject link, built the same way as hypApprove.
            global::System.Web.UI.WebControls.HyperLink __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypreject";
            __ctrl.EnableViewState = false;
            __ctrl.ToolTip = "Click to Reject the Time Off";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypcancel method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypcancel() {
            global::System.Web.UI.WebControls.HyperLink __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypcancel";
            // The cancel-link class is applied only to this link, not to the other action links.
            __ctrl.CssClass = "cancel-link";
            __ctrl.EnableViewState = false;
            __ctrl.ToolTip = "Click to cancel the Time Off";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlItemTemplate38 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItemTemplate38(global::System.Web.UI.Control __ctrl) {
            // The four links go into each row in a fixed order (edit, approve, reject, cancel),
            // with whitespace literals between them, so they render separated by spaces.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControlhypEdit();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink __ctrl2 = this.__BuildControlhypApprove();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink __ctrl3 = this.__BuildControlhypreject();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink __ctrl4 = this.__BuildControlhypcancel();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// __BuildControlColumn35 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControlColumn35() {
            // Ninth and last column, Actions: item cells are 150 pixels wide and carry the nowrap
            // class.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItemTemplate36), null);
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItemTemplate38), null);
            __ctrl.HeaderText = "Actions";
            __ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ItemStyle.CssClass = "nowrap";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlgrdRequests_Columns method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlgrdRequests_Columns(global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            // Columns are added in display order: selection, hidden request id, Status, Name,
            // When, Reason, Category, Attachments, Actions. That makes nine in total, and a column
            // index counts the hidden id column too.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl1 = this.__BuildControlColumn4();
            __ctrl.Add(__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl2 = this.__BuildControlColumn10();
            __ctrl.Add(__ctrl2);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl3 = this.__BuildControlColumn13();
            __ctrl.Add(__ctrl3);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl4 = this.__BuildControlColumn16();
            __ctrl.Add(__ctrl4);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl5 = this.__BuildControlColumn19();
            __ctrl.Add(__ctrl5);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl6 = this.__BuildControlColumn22();
            __ctrl.Add(__ctrl6);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl7 = this.__BuildControlColumn25();
            __ctrl.Add(__ctrl7);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl8 = this.__BuildControlColumn28();
            __ctrl.Add(__ctrl8);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl9 = this.__BuildControlColumn35();
            __ctrl.Add(__ctrl9);
        }
        
        /// <summary>
        /// __BuildControlgrdRequests__ method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlgrdRequests__(global::Telerik.Web.UI.GridTableView __ctrl) {
            // Sorting is off on the master table, so clicking a header does not reorder the rows.
            __ctrl.AllowSorting = false;
            // The table fills 100% of the grid, and the grid itself is 90% of its container, as
            // set in __BuildControlgrdRequests.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            // The two leading non-breaking spaces indent the empty-grid message; ordinary spaces
            // would collapse in HTML.
            __ctrl.NoMasterRecordsText = "\u00A0\u00A0No time offs to display";
            // The columns are built into the master table view, since that view renders the rows.
            this.__BuildControlgrdRequests_Columns(__ctrl.Columns);
        }
        
        /// <summary>
        /// __BuildControlgrdRequests method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdRequests() {
            // Builds the requests grid and stores it in the grdRequests field.
            global::LorriLia.Component.Web.UI.OCGrid __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            // The field is assigned before the skin, the settings and the columns are applied, so
            // it refers to this grid for the rest of the tree build and afterwards.
            this.grdRequests = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "grdRequests";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(90, global::System.Web.UI.WebControls.UnitType.Percentage);
            // ocGrid is applied as the grid's CSS class.
            __ctrl.CssClass = "ocGrid";
            // The master table view is the top-level table of the grid; its settings and columns
            // come from __BuildControlgrdRequests__.
            this.__BuildControlgrdRequests__(__ctrl.MasterTableView);
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControldivList method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivList() {
            // Builds the server-side div that contains the grid.
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Assigning divList lets code reach the whole list container through one control.
            this.divList = __ctrl;
            __ctrl.ID = "divList";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            // The grid is the div's only control child; the literals around it are whitespace
            // only.
            global::LorriLia.Component.Web.UI.OCGrid __ctrl1 = this.__BuildControlgrdRequests();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlradWindow method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindow __BuildControlradWindow() {
            // Builds the modal window used to view attachments.
            global::LorriLia.Component.Web.UI.OCWindow __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.radWindow = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID radWindow is the window name that openRadWin passes to radopen in the script,
            // so renaming it breaks that lookup.
            __ctrl.ID = "radWindow";
            // Content stays hidden while it loads, so the window never shows a half-loaded page.
            __ctrl.ShowContentDuringLoad = false;
            // The window opens at 750 by 494 pixels, 10 pixels from the left and the top, and
            // KeepInScreenBounds holds it inside the visible area.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(750, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(494, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Left = new global::System.Web.UI.WebControls.Unit(10, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Top = new global::System.Web.UI.WebControls.Unit(10, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Title = "View Document";
            // Modal blocks the page behind the window until the window is closed.
            __ctrl.Modal = true;
            __ctrl.KeepInScreenBounds = true;
            // The flags combine with bitwise or: the user can close, move and reload the window,
            // and no other behaviours are enabled.
            __ctrl.Behaviors = global::Telerik.Web.UI.WindowBehaviors.Close | global::Telerik.Web.UI.WindowBehaviors.Move | global::Telerik.Web.UI.WindowBehaviors.Reload;
            // Names the client function to call after the window's page loads; the name must match
            // OnClientPageLoad in the script written by __RenderradCodeBlock.
            __ctrl.OnClientPageLoad = "OnClientPageLoad";
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlradWindowManager_Windows method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlradWindowManager_Windows(global::Telerik.Web.UI.WindowCollection __ctrl) {
            // Registering the window in the manager's Windows collection lets radopen find it by
            // name.
            global::LorriLia.Component.Web.UI.OCWindow __ctrl1 = this.__BuildControlradWindow();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// __BuildControlradWindowManager method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindowManager __BuildControlradWindowManager() {
            global::LorriLia.Component.Web.UI.OCWindowManager __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCWindowManager();
            // Assigned before the windows are added, so the field refers to the manager as soon as
            // it exists.
            this.radWindowManager = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "radWindowManager";
            // EnableShadow gives the windows opened through this manager a shadow.
            __ctrl.EnableShadow = true;
            // The window is added while the manager is being built, so it already exists when the
            // page renders.
            this.__BuildControlradWindowManager_Windows(__ctrl.Windows);
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlradCodeBlock method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock __BuildControlradCodeBlock() {
            // Builds the block that holds the client script.
            global::LorriLia.Component.Web.UI.OCCodeBlock __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            this.radCodeBlock = __ctrl;
            __ctrl.ID = "radCodeBlock";
            // With a render delegate installed, the script is written by __RenderradCodeBlock when
            // the block renders, so it reads imageLink at render time and picks up any value set
            // before then.
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderradCodeBlock));
            return __ctrl;
        }
        
        /// <summary>
        /// __RenderradCodeBlock method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __RenderradCodeBlock(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            // Writes three client functions. OnClientPageLoad clears the window's status text,
            // deferred with a zero timeout so it runs after the current handler finishes.
            // openRadWin opens the radWindow window on imageLink followed by the document id and
            // sets the title to "View Document: " plus the name. ShowImageWindow returns true for
            // id -1, which lets the link post back, and for any other id opens the window and
            // returns false to stop the postback.
            __w.Write("\r\n    <script type=\"text/javascript\">\r\n        function OnClientPageLoad(sender, args) {\r\n            set" +
                    "Timeout(function () {\r\n                sender.set_status(\"\");\r\n            }, 0);\r\n " +
                    "       }\r\n       function openRadWin(id, name) {\r\n            var oWindow = radopen(\"");
            // imageLink is written inside a JavaScript string literal and the id is appended in
            // the browser, so for id 42 the window requests imageLink's text followed by 42.
            __w.Write(imageLink);
            // The comparison uses ===, so only the number -1 takes the postback path; the string
            // "-1" would open the window instead.
            __w.Write("\" + id, \"radWindow\", null)\r\n            oWindow.set_title(\"View Document: \" + name);\r\n     " +
                    "   }\r\n\r\n        function ShowImageWindow(documentId, documentName) {\r\n            if" +
                    " (documentId === -1) {\r\n                return true;\r\n            }\r\n            open" +
                    "RadWin(documentId, documentName);\r\n            return false;\r\n        }\r\n    </scr" +
                    "ipt>\r\n");
        }
        
        /// <summary>
        /// __BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(te_timeoff_listcontrol_ascx __ctrl) {
            // Builds the top-level children in markup order (the list div, then the window
            // manager, then the script block), each followed by a newline literal.
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControldivList();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            // The window manager comes after the list div in the tree, so its markup renders after
            // the grid.
            global::LorriLia.Component.Web.UI.OCWindowManager __ctrl2 = this.__BuildControlradWindowManager();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            // The script block is added last, after the list and window markup.
            global::LorriLia.Component.Web.UI.OCCodeBlock __ctrl3 = this.__BuildControlradCodeBlock();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base FrameworkInitialize runs first, then the tree is built; from this point the
            // control fields hold their controls for every later lifecycle stage.
            base.FrameworkInitialize();
            // Building the tree here, before Init, means the grid and the other children already
            // exist when the base class's lifecycle handlers run.
            this.__BuildControlTree(this);
        }
    }
}
