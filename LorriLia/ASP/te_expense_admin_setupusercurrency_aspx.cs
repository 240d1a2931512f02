/*
 * Builds the control tree and writes the HTML for the page at
 * ~/TE/Expense/Admin/setupUserCurrency.aspx. The page shows a grid of users, where each row holds
 * hidden user id and currency code fields, the user's name with email and a currency drop-down,
 * plus Save, Save & Next and Cancel buttons. FrameworkInitialize drives construction:
 * __BuildControlTree adds the doctype literal, the head and the body, and the body builds the
 * form. The form builds its children in a fixed order and installs __Renderocform, which writes
 * the markup around them and renders each child by index. Grid cells come from templates whose
 * DataBinding handlers read fields of the row's data item through Eval.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    ///te_expense_admin_setupusercurrency_aspx 的类
    ///</summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class te_expense_admin_setupusercurrency_aspx : global::LorriLia.TE.Expense.Admin.SetupUserCurrency, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor call so that the dependency list is built only once per
        /// application domain and then reused by every later instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; WriteUTF8ResourceString in
        /// __Renderocform reads markup out of this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Shared, wrapped list of the page and user-control files this page depends on;
        /// FrameworkInitialize adds it to each request's dependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// te_expense_admin_setupusercurrency_aspx constructor.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_expense_admin_setupusercurrency_aspx() {
            // Set for every instance, including instances created after the static state has been
            // initialized.
            this.AppRelativeVirtualPath = "~/TE/Expense/Admin/setupUserCurrency.aspx";
            // Only the first instance takes this branch; later instances reuse the static
            // dependency list instead of wrapping the paths again.
            if ((global::ASP.te_expense_admin_setupusercurrency_aspx.@__initialized == false)) {
                // Three paths: the page itself plus the two user controls it includes. A control
                // added to the markup would need its path listed here and the array size raised to
                // match.
                string[] dependencies = new string[3];
                dependencies[0] = "~/TE/Expense/Admin/setupUserCurrency.aspx";
                dependencies[1] = "~/te/expense/admin/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // The list is wrapped once and kept in a static field, so all instances share the
                // same dependency object.
                global::ASP.te_expense_admin_setupusercurrency_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the dependency list has been stored, so an instance that sees
                // true also finds the list in place.
                global::ASP.te_expense_admin_setupusercurrency_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the context's profile to DefaultProfile, so code in this page gets the
                // typed property instead of the base one it hides.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Gives typed access to the application object; the cast requires the running
                // application instance to be of type global_asax.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected override global::System.Boolean SupportAutoEvents {
            get {
                // False means handlers such as Page_Load are not wired up by name, so the base
                // class has to attach any page events it needs itself.
                return false;
            }
        }

        /// <summary>
        /// __BuildControl__control2 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // The title element gets no text here; only the element is created, and it becomes the
            // sole child of the head.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhead 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The tag name "head" is passed to the constructor, and the instance is stored in the
            // head field before its children are added, so the field is set even if a later step
            // throws.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the title through IParserAccessor makes it a child of the head, as if it had
            // been parsed from markup.
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlScriptManager1 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            // Added first inside the form, so __Renderocform reaches it as Controls[0].
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlmenuup 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.te_expense_admin_menus_ascx __BuildControlmenuup() {
            global::ASP.te_expense_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_expense_admin_menus_ascx();
            this.menuup = @__ctrl;
            // The user control is attached to the current page before its ID is set, so it
            // initializes as a user control of this page. It becomes Controls[1] of the form.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlloc1 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            // Fixed text; __Renderocform writes it as Controls[2] just before applicationName.
            @__ctrl.Text = "Setup";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlloc2 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            // Rendered as Controls[3], and a colon is written right after it, giving for example
            // "Setup <application> Currency For Users: <group name>".
            @__ctrl.Text = "Currency For Users";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblGroupName 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGroupName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGroupName = @__ctrl;
            // The theme skin is applied before the ID and any text are set, so values assigned
            // afterwards override the skin. The same order is used for the other skinned controls.
            @__ctrl.ApplyStyleSheetSkin(this);
            // Gets no text here; it is rendered as Controls[4] after the colon.
            @__ctrl.ID = "lblGroupName";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblCreateUpdate 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCreateUpdate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCreateUpdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCreateUpdate";
            // Fixed instruction text, rendered as Controls[5] just before the markup written from
            // the string resource.
            @__ctrl.Text = "Use this screen to set the User Currency.";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control7() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // Template controls point TemplateControl at the page, so Eval in the DataBinding
            // handler resolves against this page.
            @__ctrl.TemplateControl = this;
            // Only an ID is set here; the value comes from the UserId field when the grid row is
            // data-bound.
            @__ctrl.ID = "hdnId";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control7 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control7(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            // The sender is the hidden field whose DataBinding event fired, one per grid row.
            @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::Telerik.Web.UI.GridItem Container;
            // The binding container must be a Telerik GridItem; any other non-null container makes
            // this cast throw InvalidCastException.
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Eval reads UserId from the current row's data item. Convert.ToString turns null into
            // an empty string and formats numbers with the current culture, so a user id of 1234
            // is stored as "1234".
            @__ctrl.Value = ((string)(global::System.Convert.ToString(this.Eval("UserId"), global::System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// __BuildControl__control8 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control8() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            // Holds the row's currency code, filled during data binding the same way as hdnId.
            @__ctrl.ID = "hdnCurrencyCode";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control8 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control8(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Copies the CurrencyCode field of the row's data item into the hidden field as a
            // string; a null field yields an empty string.
            @__ctrl.Value = ((string)(global::System.Convert.ToString(this.Eval("CurrencyCode"), global::System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// __BuildControl__control9 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control9() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID matches the data field name UserId, and the box is hidden, so it keeps the id
            // without rendering it in the cell.
            @__ctrl.ID = "UserId";
            // Invisible controls are not rendered, but their Text is still set during data binding
            // and stays readable on the control.
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control9 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control9(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Binds the same UserId value that hdnId gets, here into the TextBox's Text.
            @__ctrl.Text = ((string)(global::System.Convert.ToString(this.Eval("UserId"), global::System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// __BuildControl__control10 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control10() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one data-bound slot. Rendering writes static 0, then the
            // bound value, then static 1, so the name ends up between the two whitespace runs.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                                ");
            @__ctrl.SetStaticString(1, "\r\n                                            ");
            // Filled for each row by __DataBind__control10 when the grid binds its items.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBind__control10 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBind__control10(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Writes the row's FullNameWithEmail into data-bound slot 0; a null value yields an
            // empty string.
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.Eval("FullNameWithEmail"), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// __BuildControl__control6 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.Control __ctrl) {
            // Builds the content of one "User" cell; the template runs once per grid row, so each
            // row gets its own copy of these controls.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // The whitespace literals keep the cell's markup layout; they are children of the cell
            // like the controls between them.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            
            global::System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            
            global::System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            
            global::System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl3);
            
            // The name literal is added last, so it is the only visible text in the cell, after
            // the two hidden fields and the hidden TextBox.
            global::System.Web.UI.DataBoundLiteralControl __ctrl4 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl4);
        }
        
        /// <summary>
        /// __BuildControl__control5 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control5() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The builder calls __BuildControl__control6 for each item cell. Passing null for the
            // value-extraction delegate means the template gives no two-way bound values back.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6), null);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            // First column of the grid, added first by __BuildControl__control4.
            @__ctrl.HeaderText = "User";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control13 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control13() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The list gets no items or data binding in this method, and its cell has no
            // DataBinding handler, unlike the "User" cell.
            @__ctrl.ID = "ddlCurrency";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Css", "");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control12 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.Control __ctrl) {
            // Builds the content of one "Currency" cell: the drop-down between two whitespace
            // literals, once per grid row.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            
            global::System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
        }
        
        /// <summary>
        /// __BuildControl__control11 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control11() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // Same template setup as the "User" column, but the cell is built by
            // __BuildControl__control12 and holds only the currency drop-down.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            // Second column of the grid, after "User".
            @__ctrl.HeaderText = "Currency";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            // The order of Add sets the column order: "User" first, then "Currency". Swapping
            // these calls swaps the columns.
            global::Telerik.Web.UI.GridTemplateColumn __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
            
            global::Telerik.Web.UI.GridTemplateColumn __ctrl2 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// __BuildControl__control3 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::Telerik.Web.UI.GridTableView __ctrl) {
            // Fills the columns of the table view it is given; __BuildControlgrdMembersList passes
            // the grid's MasterTableView.
            this.__BuildControl__control4(__ctrl.Columns);
        }
        
        /// <summary>
        /// __BuildControlgrdMembersList 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdMembersList() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdMembersList = @__ctrl;
            // The grid is skinned from the page theme before its ID is set and its columns are
            // built.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdMembersList";
            // The columns belong to the master table view, so every row the grid binds uses the
            // two template columns defined above.
            this.__BuildControl__control3(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnSave 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            // View state is turned off for each of the three buttons, so their properties are
            // rebuilt from these assignments on every request instead of being restored.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnSaveNext 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcMediumButton __BuildControlbtnSaveNext() {
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcMediumButton();
            this.btnSaveNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveNext";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/SaveNext.gif";
            // Rendered as Controls[8], between Save and Cancel.
            @__ctrl.Text = "Save & Next";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnCancel 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.EnableViewState = false;
            // Rendered as Controls[9], the last child written by __Renderocform.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlocform 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            // The children below are added in the order ScriptManager1, menuup, loc1, loc2,
            // lblGroupName, lblCreateUpdate, grdMembersList, btnSave, btnSaveNext, btnCancel.
            // These become Controls[0] to Controls[9] in __Renderocform.
            @__ctrl.ID = "ocform";
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // No literal controls are added between the children; the markup around them is
            // written by __Renderocform, so the child indices stay consecutive.
            @__parser.AddParsedSubObject(__ctrl1);
            
            global::ASP.te_expense_admin_menus_ascx __ctrl2 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.WebControls.Localize __ctrl4 = this.__BuildControlloc2();
            @__parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllblGroupName();
            @__parser.AddParsedSubObject(__ctrl5);
            
            global::System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllblCreateUpdate();
            @__parser.AddParsedSubObject(__ctrl6);
            
            // The grid must stay the seventh child, because __Renderocform renders it as
            // Controls[6] right after the resource markup.
            global::LorriLia.Component.Web.UI.OCGrid __ctrl9 = this.__BuildControlgrdMembersList();
            @__parser.AddParsedSubObject(__ctrl9);
            
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl12 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(__ctrl12);
            
            global::LorriLia.Component.Web.UI.OcMediumButton __ctrl13 = this.__BuildControlbtnSaveNext();
            @__parser.AddParsedSubObject(__ctrl13);
            
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl15 = this.__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(__ctrl15);
            // Installing a render delegate makes the form render through __Renderocform rather
            // than just rendering its children in sequence. Adding, removing or reordering a child
            // above therefore shifts the indices that method uses.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderocform));
            return @__ctrl;
        }
        
        /// <summary>
        /// __Renderocform 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __Renderocform(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    ");
            // Controls[0] is ScriptManager1, which is rendered before any visible markup in the
            // form.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n    <table style=\"width: 100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td class=\"clear-l1\">\r\n                ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                ");
            // Writes applicationName directly, between loc1 and loc2. The value is written as it
            // stands, and a null writes nothing.
            __w.Write(this.applicationName);
            __w.Write("\r\n                ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write(":\r\n                ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"clear-s1\">\r\n                ");
            parameterContainer.Controls[5].RenderControl(__w);
            // Writes 348 bytes of markup, starting at offset 0 of the string resource, between
            // lblCreateUpdate and the grid. The final argument marks the text as ASCII only.
            this.WriteUTF8ResourceString(__w, 0, 348, true);
            // Controls[6] is grdMembersList, placed inside the table that the resource markup
            // opens.
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            // Controls[7] to Controls[9] are btnSave, btnSaveNext and btnCancel, written in one
            // table cell separated by whitespace.
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n                            ");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write("\r\n                            ");
            parameterContainer.Controls[9].RenderControl(__w);
            // Closes the inner table and the outer layout table opened earlier in this method.
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }
        
        /// <summary>
        /// __BuildControlBody 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Stored in the Body field before the form is built, with the ID "Body".
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            // The form is the body's only server control, placed between two whitespace literals.
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.te_expense_admin_setupusercurrency_aspx __ctrl) {
            // Runs first so that the culture is set before any control is created; the
            // Convert.ToString calls in the binding handlers format with CurrentCulture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The doctype and the opening html tag are plain literal text; only the head and body
            // below are server controls.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/" +
                        "DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            
            // Closes the html element opened by the first literal.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// FrameworkInitialize 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer has to be in place before rendering, because __Renderocform
            // reads markup from it with WriteUTF8ResourceString.
            this.SetStringResourcePointer(global::ASP.te_expense_admin_setupusercurrency_aspx.@__stringResource, 0);
            // Builds the whole control tree onto this page instance; it must run after
            // base.FrameworkInitialize.
            this.__BuildControlTree(this);
            // Attaches the shared dependency list that the first constructor call built.
            this.AddWrappedFileDependencies(global::ASP.te_expense_admin_setupusercurrency_aspx.@__fileDependencies);
            // Turns on request validation for this page, so form, query string and cookie values
            // are checked when they are read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// GetTypeHashCode 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, so every instance of this page type reports the same
            // value.
            return -226996567;
        }
        
        /// <summary>
        /// ProcessRequest 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds nothing beyond the base handling; the attribute above only makes debuggers step
            // over this method.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_setupusercurrency_aspx_3a2466e6 类。
    ///</summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_setupusercurrency_aspx_3a2466e6 {
        
        /// <summary>
        /// The private constructor prevents instances; the class is used only through its static
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_setupusercurrency_aspx_3a2466e6() {
        }
        
        /// <summary>
        /// Create_ASP_te_expense_admin_setupusercurrency_aspx 方法。
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_te_expense_admin_setupusercurrency_aspx() {
            // Creates a page through its parameterless constructor, which also runs the one-time
            // dependency setup on first use.
            return new global::ASP.te_expense_admin_setupusercurrency_aspx();
        }
    }
}
#pragma warning restore 1591
