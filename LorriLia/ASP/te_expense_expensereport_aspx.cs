/*
 * Builds the server control tree for the expense report page on top of the ExpenseReport base
 * class: a head holding an empty title, then a body holding one form. FrameworkInitialize calls
 * the tree builder, which calls each per-control builder in markup order and hands every new
 * control to its parent through AddParsedSubObject, so the order of those calls is the order of
 * the rendered HTML. Named controls are also stored in inherited fields such as grdExpensesList
 * and notifyMsg. The grid gets seven template columns, whose builders are replayed for each row,
 * and the data-binding handlers fill those rows from the current data item. A static list of seven
 * source files is wrapped once per application domain and attached to every instance, so the
 * framework treats the page as out of date when any of them changes.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///te_expense_expensereport_aspx 的派生类文本
    ///</summary>
    public class te_expense_expensereport_aspx : LorriLia.TE.Expense.ExpenseReport, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        ///Profile 属性。
        ///</summary>
        protected System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile on every read; if the configured profile object is not a
            // DefaultProfile the cast throws InvalidCastException instead of returning null.
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///SupportAutoEvents 属性。
        ///</summary>
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off wiring of handlers by name, so a method such as
                // Page_Load on this page is not hooked to its event automatically and runs only if
                // attached explicitly.
                return false;
            }
        }

        /// <summary>
        ///ApplicationInstance 属性。
        ///</summary>
        protected global::global_asax ApplicationInstance {
            get {
                // Casts the running HttpApplication on every read; the cast throws if the
                // application instance is of any type other than global_asax.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Starts false and is set true by the first constructor call in the application domain, so
        /// the dependency list is built only once; nothing here resets it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by all instances of the page; FrameworkInitialize reads it for each request, so
        /// it must already be filled when that runs, which the constructor's first call ensures.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_expense_expensereport_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first, because the path belongs to the page
            // object while the dependency list below is static.
            this.AppRelativeVirtualPath = "~/TE/Expense/expenseReport.aspx";
            // Only the first instance fills the static list; every later instance skips this block
            // and reuses the stored value.
            if ((global::ASP.te_expense_expensereport_aspx.@__initialized == false)) {
                // Seven entries: the page itself and the six user controls its markup references.
                // A control left out of this array would not mark the page out of date when its
                // file is edited.
                dependencies = new string[7];
                dependencies[0] = "~/TE/Expense/expenseReport.aspx";
                dependencies[1] = "~/UserControl/datetimeui.ascx";
                dependencies[2] = "~/general/chkSelectUsers.ascx";
                dependencies[3] = "~/te/tecomments.ascx";
                dependencies[4] = "~/te/expense/Menus.ascx";
                dependencies[5] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[6] = "~/UserControl/Notify.ascx";
                // The list is stored before the flag is set, so an instance that sees the flag
                // true in a later call finds the wrapped list already in place.
                global::ASP.te_expense_expensereport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.te_expense_expensereport_aspx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // Created with no text and no ID, so the title renders empty unless its text is set
            // somewhere later in the request.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The tag name is passed explicitly, and the control is stored in the head field and
            // given the ID head before its child is added.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The title becomes the head's only child, added through the same parser interface
            // that markup content uses, so it renders inside the head tags.
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Stored in ScriptManager1 and later added as the first control inside the form, ahead
            // of every other server control there.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControl__control3() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            // The skin is applied before the property below is set, so any value the skin gives is
            // overwritten by the explicit setting; the same order is kept in the other builders
            // that call ApplyStyleSheetSkin.
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            // No ID and no field are assigned, so this control is reachable only as an unnamed
            // child of the form.
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlpopupScript() {
            System.Web.UI.WebControls.Literal @__ctrl;
            // A Literal renders its Text with no wrapping tag; it starts empty here, so it adds
            // nothing to the page until its Text is assigned.
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.popupScript = @__ctrl;
            @__ctrl.ID = "popupScript";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private te_expense_menus_ascx __BuildControlmenuup() {
            te_expense_menus_ascx @__ctrl;
            // The user control is created with new rather than loaded from its file;
            // InitializeAsUserControl then ties it to this page and sets up its own content before
            // its ID is assigned.
            @__ctrl = new te_expense_menus_ascx();
            this.menuup = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHdrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Created with no text, so the heading cell stays empty until lblHdrMsg.Text is
            // assigned.
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHdrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHdrMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // The message is assigned after InitializeAsUserControl, once the user control's own
            // content exists.
            @__ctrl.Text = "Please select the expense first";
            ((System.Web.UI.Control)(@__ctrl)).Visible = false;
            // The control starts hidden, so the message is not rendered until Visible is set to
            // true during the request.
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Three static strings and two data-bound slots are rendered interleaved: static 0,
            // bound 0, static 1, bound 1, static 2. For a row with name N and EmailAddress E the
            // cell shows whitespace, N, a line break and "(", E, then ")".
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(3, 2);
            // Setting the template control to this page lets the binding handler's Eval calls
            // resolve against the page's current data item.
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                    (");
            @__ctrl.SetStaticString(2, ")\r\n                                ");
            // The bound slots stay empty until DataBinding fires for the row that owns this
            // literal; the handler below fills them.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Runs once per grid row when that row binds; sender is that row's literal, and the
            // cast of its binding container to GridItem throws if the literal is ever placed in a
            // container of another type.
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            // Eval reads name from the row's data item and throws if no such field exists; a null
            // or DBNull value converts to an empty string, and HtmlEncode escapes characters such
            // as less-than and ampersand before the text is stored.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("name"), System.Globalization.CultureInfo.CurrentCulture)));
            
            // The second slot sits between the "(" and ")" static strings, so the address appears
            // in parentheses after the name.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("EmailAddress"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control8();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control6() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The template builder replays __BuildControl__control7 into each row's cell, so every
            // row gets its own literal; passing null for the extract method means the column gives
            // no two-way binding back to the data.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7), null);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            // The column order in __BuildControl__control5 puts this User column first.
            @__ctrl.HeaderText = "User";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings around one bound slot: whitespace, the bound value, whitespace.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            // GetWeekStartDate from the base class receives the raw weekStartDate value; if it
            // returns a date or number, the current culture decides how it is written, so users
            // with different cultures can see different text for the same row.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(GetWeekStartDate(Eval("weekStartDate")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control11();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // Same pattern as the User column: each row's cell is filled by replaying
            // __BuildControl__control10.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderText = "Week of";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }
        
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            // GetAmount receives the row's amount and currencyCode values in that order, and its
            // result is written as text using the current culture.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(GetAmount(Eval("amount"), Eval("currencyCode")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control14();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control12() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), null);
            @__ctrl.ItemStyle.Wrap = false;
            // The amount column differs from the others: it uses a different CSS class and centres
            // both its cells and its header.
            @__ctrl.ItemStyle.CssClass = "light-m2";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderText = "Amount";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control17);
            return @__ctrl;
        }
        
        public void @__DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            // The status value is converted to text with the current culture, null or DBNull
            // giving an empty string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("status"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control17();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control15() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16), null);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderText = "Status";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private tecomments __BuildControl__control20() {
            tecomments @__ctrl;
            // A new comments user control is built for every row, each with the ID comments;
            // because it is not stored in a page field, a row's instance is reached only through
            // that row's controls.
            @__ctrl = new tecomments();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "comments";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Whitespace literals before and after keep the cell's markup layout; the user control
            // is the only server control in the cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            tecomments @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control18() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderText = "Comments";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control23() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Each row gets its own label with this ID and no text; none of them is stored in a
            // page field.
            @__ctrl.ID = "lblAttachments";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control21() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderText = "Attachments";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control26() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlPreview";
            // Only the ID and tooltip are set here; no URL or text is given, so the link has
            // neither until something assigns them for the row.
            @__ctrl.ToolTip = "Preview Expense Report";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control27() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtExpenseId";
            // A hidden TextBox is not rendered to the browser at all, but its Text still receives
            // the row's expense id during binding, so server code can read the id from the row.
            @__ctrl.Visible = false;
            // __ctrl and @__ctrl name the same local variable; the @ prefix only marks a verbatim
            // identifier.
            __ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);
            return @__ctrl;
        }
        
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            // The raw expenseId becomes the text, with null or DBNull giving an empty string.
            @__ctrl.Text = System.Convert.ToString(Eval("expenseId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control28() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnExport";
            @__ctrl.ToolTip = "Export the Expense Report";
            // Same local as @__ctrl above; the handler is attached so the argument and visibility
            // are set per row at bind time.
            __ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            return @__ctrl;
        }
        
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            // GetExpenseId from the base class maps the raw expenseId, and its result becomes the
            // command argument carried by this row's export button when it posts back.
            @__ctrl.CommandArgument = System.Convert.ToString(GetExpenseId(Eval("expenseId")), System.Globalization.CultureInfo.CurrentCulture);
            
            // Visibility is decided row by row at bind time; IsExportButtonVisible receives no row
            // value as an argument.
            @__ctrl.Visible = IsExportButtonVisible();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Cell content order: preview link, hidden id box, a non-breaking space, then the
            // export button, each separated by whitespace literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp;"));
            System.Web.UI.WebControls.ImageButton @__ctrl3 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control24() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25), null);
            @__ctrl.ItemStyle.Wrap = false;
            // Unlike the other columns, this one sets no header alignment, so its header uses the
            // grid's default.
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.HeaderText = "Actions";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(Telerik.Web.UI.GridColumnCollection __ctrl) {
            // The seven columns render left to right in the order they are added here: User, Week
            // of, Amount, Status, Comments, Attachments, Actions.
            Telerik.Web.UI.GridTemplateColumn __ctrl1 = this.@__BuildControl__control6();
            __ctrl.Add(__ctrl1);
            Telerik.Web.UI.GridTemplateColumn __ctrl2 = this.@__BuildControl__control9();
            __ctrl.Add(__ctrl2);
            Telerik.Web.UI.GridTemplateColumn __ctrl3 = this.@__BuildControl__control12();
            __ctrl.Add(__ctrl3);
            Telerik.Web.UI.GridTemplateColumn __ctrl4 = this.@__BuildControl__control15();
            __ctrl.Add(__ctrl4);
            Telerik.Web.UI.GridTemplateColumn __ctrl5 = this.@__BuildControl__control18();
            __ctrl.Add(__ctrl5);
            Telerik.Web.UI.GridTemplateColumn __ctrl6 = this.@__BuildControl__control21();
            __ctrl.Add(__ctrl6);
            Telerik.Web.UI.GridTemplateColumn __ctrl7 = this.@__BuildControl__control24();
            __ctrl.Add(__ctrl7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(Telerik.Web.UI.GridTableView __ctrl) {
            // Only the master table's column collection is filled; no other table view is
            // configured.
            this.@__BuildControl__control5(__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdExpensesList() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdExpensesList = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "grdExpensesList";
            // Paging is off, so every bound row is rendered at once; sorting is switched on just
            // below.
            @__ctrl.AllowPaging = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100%");
            // The width goes in as a raw Style attribute through IAttributeAccessor rather than
            // the typed Width property, and spacing and padding are both 2.
            @__ctrl.CellSpacing = 2;
            @__ctrl.CellPadding = 2;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            // The border is set to zero pixels just above, before sorting is enabled.
            @__ctrl.AllowSorting = true;
            // Columns are built into the master table view after the grid's own properties are
            // set.
            this.@__BuildControl__control4(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblNoTimeSheet() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNoTimeSheet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNoTimeSheet";
            // Bold text but no content is set, so the label shows nothing until its Text is
            // assigned.
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnCancel = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnCancel";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            // The icon path is app-relative, starting with ~, and view state is disabled for this
            // button above, so its state is not carried between postbacks.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // The Done caption is fixed here; the button's click behaviour is not wired in this
            // builder.
            @__ctrl.Text = "Done";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace and static HTML between server controls are added as LiteralControl
            // children, so the order of these calls fixes the final HTML layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.CustomControl.ZenreNoResource __ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Literal __ctrl3 = this.@__BuildControlpopupScript();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            te_expense_menus_ascx __ctrl4 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl4);
            // Starts a full-width table; the heading label goes in its first row, followed by a
            // spacer row 10 pixels high.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td class=\"heading\">\r\n                "));
            System.Web.UI.WebControls.Label __ctrl5 = this.@__BuildControllblHdrMsg();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"height: 10px\">\r\n                &nbsp;\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            usercontrol_notify_ascx __ctrl6 = this.@__BuildControlnotifyMsg();
            // notifyMsg and the grid share one table cell, with the hidden notification rendered
            // before the grid.
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OCGrid __ctrl7 = this.@__BuildControlgrdExpensesList();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"clear-m2\">\r\n                "));
            // The label goes in the row below the grid, and the Done button in the last row of the
            // table.
            System.Web.UI.WebControls.Label __ctrl8 = this.@__BuildControllblNoTimeSheet();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl9 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body is built as a generic element with the tag name body, stored in the Body
            // field and holding only the form.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(te_expense_expensereport_aspx __ctrl) {
            // Called before any control is created, so the page's culture is in place before the
            // tree is built.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and opening html tag are static text added straight to the page ahead of
            // the head.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the control tree is built, the shared file
            // dependencies are attached, and input validation is enabled.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.te_expense_expensereport_aspx.@__fileDependencies);
            // Turns on the framework's checks of form, query string and cookie values, which run
            // when those collections are first read during the request.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed integer rather than computing one, so every instance and request
            // reports the same value.
            return -1449086231;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds nothing of its own: the request is handled entirely by the base page's
            // processing.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
