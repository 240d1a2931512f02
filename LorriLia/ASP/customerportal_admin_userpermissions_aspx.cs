/*
 * Builds the control tree of the customer-portal user-permissions popup page on top of
 * LorriLia.CustomerPortal.Admin.UserPermissions. FrameworkInitialize calls __BuildControlTree,
 * which picks the popup master page and registers __BuildControlcont as the content for the
 * master's popupContent placeholder. That template creates, in document order, the notify control,
 * the notes block, a heading, the permissions grid with the not-found control, and a cell holding
 * the Save and Close buttons, storing each in a page field. Each grid row fills its checkbox,
 * hidden item id and two text cells during data binding from the row's ItemId, UserId, Protection,
 * ItemName and FeatureName values. The static __initialized flag and __fileDependencies are shared
 * by all instances, so the first constructor call builds the dependency list and later instances
 * reuse it.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// customerportal_admin_userpermissions_aspx 的类定义。
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_admin_userpermissions_aspx : LorriLia.CustomerPortal.Admin.UserPermissions, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// customerportal_admin_userpermissions_aspx 构造函数。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_admin_userpermissions_aspx() {
            string[] dependencies;
            // Set on every instance, unlike the dependency list below, because it is an instance
            // property.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Admin/userPermissions.aspx";
            // Only an instance that finds the shared flag still false builds the list; later
            // instances skip straight to the timeout, and FrameworkInitialize reads the stored
            // result either way.
            if ((global::ASP.customerportal_admin_userpermissions_aspx.@__initialized == false)) {
                // Seven paths: the page, its master and five user controls, of which only
                // notfound.ascx and Notify.ascx are created by this page's own builders.
                dependencies = new string[7];
                dependencies[0] = "~/CustomerPortal/Admin/userPermissions.aspx";
                dependencies[1] = "~/General/menus.ascx";
                dependencies[2] = "~/general/popup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/UserControl/notfound.ascx";
                dependencies[6] = "~/UserControl/Notify.ascx";
                // The wrapped result is kept in the static field and handed to
                // AddWrappedFileDependencies from FrameworkInitialize on every request.
                global::ASP.customerportal_admin_userpermissions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the field is assigned, so an instance that sees true also finds
                // the list in place.
                global::ASP.customerportal_admin_userpermissions_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 allows a request about 347 days
            // (30,000,000 / 86,400) before the runtime may end it.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A hard cast: if the profile configured for the application is not a
                // DefaultProfile, reading this property throws InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by name such as Page_Load, so any
        /// page event handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Cast to this application's global_asax type; it throws if the running
                // application object is of another type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControlNotifyMsg 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlNotifyMsg() {
            // The field is assigned before InitializeAsUserControl, so the page already holds the
            // reference while the user control builds its own children for this page.
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.NotifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NotifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlloc22 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc22() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.@loc22 = @__ctrl;
            @__ctrl.ID = "loc22";
            // The leading line break and spaces come from the markup layout and collapse to a
            // single space when the browser renders the text.
            @__ctrl.Text = "\r\n                    The currently selected items indicate the user has access to those items." +
                ""
                ;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlloc23 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc23() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.@loc23 = @__ctrl;
            @__ctrl.ID = "loc23";
            @__ctrl.Text = "\r\n                    Items with disabled checkboxes indicate a Public Access status.";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldivNotes 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivNotes() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // A server-side div rather than plain markup, so the notes block can be reached from
            // code through the divNotes field.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@divNotes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divNotes";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal markup and the two Localize controls are added alternately in document order
            // to form a two-item list; reordering these calls reorders the rendered HTML.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <div>\r\n                            <ul>\r\n                      " +
                    "          <li>\r\n                                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlloc22();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </li>\r\n                                <li>\r\n                  " +
                    "                  "));
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.__BuildControlloc23();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </li>\r\n                            </ul>\r\n            " +
                    "            </div>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlloc1 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.@loc1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc1";
            // Heading text shown above the grid, placed in its own table row by
            // __BuildControlcont.
            @__ctrl.Text = "Select Items to Grant or Deny Access to Customer Portal Item(s)";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control6() {
            // Called once per grid row by the column template, so each row gets a fresh CheckBox
            // and the ID cbItems appears once in every row.
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before the properties below, so values set explicitly
            // here win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbItems";
            // With view state on, the box's Enabled and Checked values survive a postback without
            // the grid being bound again.
            @__ctrl.EnableViewState = true;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row binds. Eval reads the named field of the current row's data item, so
        /// each name must exist on the bound object or the lookup fails.
        /// </summary>
        public void __DataBinding__control6(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Whether the box can be changed depends only on the row's Protection value, as
            // decided by CheckBoxIsEnabled.
            @__ctrl.Enabled = this.CheckBoxIsEnabled(this.Eval("Protection"));
            // The tick comes from CheckBoxIsChecked using the item, the user and Protection
            // together, so two rows with the same ItemId but different UserId or Protection may
            // show different states.
            @__ctrl.Checked = this.CheckBoxIsChecked(this.Eval("ItemId"), this.Eval("UserId"), this.Eval("Protection"));
        }
        
        /// <summary>
        /// __BuildControl__control7 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control7() {
            // Built in the same cell as the checkbox, giving each row a posted-back copy of that
            // row's ItemId next to its box.
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "itemId";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control7);
            return @__ctrl;
        }
        
        public void __DataBinding__control7(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Convert.ToString turns a null or DBNull ItemId into an empty string rather than
            // throwing, so such a row gets an empty Value.
            @__ctrl.Value = System.Convert.ToString(this.Eval("ItemId"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control5 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            // Template body for the first column, run once per row: whitespace literal, checkbox,
            // whitespace, hidden field, whitespace, so each cell ends up with five children in
            // this order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl2 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// __BuildControl__control8 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Only the header of the checkbox column is centred here; the item cells get their
            // centring separately in __BuildControl__control4.
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// __BuildControl__control4 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control4() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // A null extract method means the template only supports one-way binding: Eval values
            // go into the row, but nothing is pulled back out of it on update.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5), null);
            @__ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            // The checkbox column is held to 10 pixels.
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(10d, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control8(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control11() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound slot render as static 0, bound value, static 1, so
            // each cell outputs whitespace, ItemName, whitespace.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control11);
            return @__ctrl;
        }
        
        public void __DataBind__control11(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The item name is written as plain text into slot 0 when the row binds; a null or
            // DBNull value renders as empty.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("ItemName"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control10 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::System.Web.UI.Control __ctrl) {
            // The second column's template holds only this one literal, so the item name is the
            // cell's only content.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control11();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// __BuildControl__control9 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10), null);
            // The item name column is fixed at 185 pixels.
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(185d, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control14() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Same two-static, one-bound layout as __BuildControl__control11, but filled from
            // FeatureName.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control14);
            return @__ctrl;
        }
        
        public void __DataBind__control14(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Fills the third column with the row's FeatureName, rendered empty when it is null or
            // DBNull.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("FeatureName"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control13 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control14();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// __BuildControl__control12 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control12() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The feature column sets no width or style, unlike the first two.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(Telerik.Web.UI.GridColumnCollection __ctrl) {
            // Columns appear in the order added: checkbox with hidden id, item name, feature name.
            Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// __BuildControl__control2 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(Telerik.Web.UI.GridTableView __ctrl) {
            // Columns go on the grid's MasterTableView, the top-level table; no detail tables are
            // set up here.
            this.__BuildControl__control3(__ctrl.Columns);
        }
        
        /// <summary>
        /// __BuildControlgrdItems 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdItems() {
            // Only ID, CSS class, skin and columns are set; no data source is assigned here, and
            // the row templates' DataBinding handlers run only when the grid is data-bound.
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.@grdItems = @__ctrl;
            @__ctrl.TemplateControl = this;
            // As for the checkbox, the skin comes first so CssClass and the other values set after
            // it take effect over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdItems";
            @__ctrl.CssClass = "ocGrid";
            this.__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlNotFound 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notfound_ascx __BuildControlNotFound() {
            global::ASP.usercontrol_notfound_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notfound_ascx();
            // Stored in the NotFound field before initialization; it is placed directly after the
            // grid in the same table cell.
            this.NotFound = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NotFound";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control15 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::System.Web.UI.Control __ctrl) {
            // The button's inner content is built from this template each time the button
            // instantiates it.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The icon and the label render inside the button. &nbsp; keeps a gap after the text.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;" +
                        "\r\n                        "));
        }
        
        /// <summary>
        /// __BuildControlbtnSave 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.@btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The icon and label come from __BuildControl__control15 rather than from a Text
            // property.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
            @__ctrl.ID = "btnSave";
            // Marks this as the emphasised button of the pair.
            @__ctrl.Primary = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save User Permissions");
            // A click posts back with this command name in the command event, which is how a
            // handler can tell the save button apart from other commands.
            @__ctrl.CommandName = "saveUserPermission";
            // Every property is set again by this builder on each request, so nothing needs to be
            // carried in view state.
            @__ctrl.EnableViewState = false;
            // Renders as a link styled as a button rather than as an input element.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-close buttonIcon\"></i>Close&n" +
                        "bsp;\r\n                        "));
        }
        
        /// <summary>
        /// __BuildControlhypCancel 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.@hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Icon and label for the close button come from __BuildControl__control16.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16));
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            // With AutoPostBack off, clicking never posts back; the only action is the client
            // handler below.
            @__ctrl.AutoPostBack = false;
            // The function transferWindow has to be defined by script loaded on the page or its
            // master; the script block this page itself emits is empty.
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltblCellActive 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltblCellActive() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // A server-side td, so the cell holding both buttons can be reached from code through
            // the tblCellActive field.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.@tblCellActive = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblCellActive";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            // Save is added before Close, so it renders first in the cell.
            LorriLia.Component.Web.UI.OcButton @__ctrl1 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl2 = this.__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlcont 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcont(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The whole popup body is a 90% wide table inside a padded div; the markup between
            // controls is split across these literals, so the HTML tags only pair up across
            // several calls.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n    </script>\r\n    <div class=\"p-" +
                        "l-24 p-r-24 p-b-24\">\r\n        "));
            // The notify control comes first, above the table, so messages show at the top of the
            // popup.
            global::ASP.usercontrol_notify_ascx @__ctrl1 = this.__BuildControlNotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table style=\"width: 90%\" cellspacing=\"2\" cellpadding=\"2\">\r\n            <tr" +
                        ">\r\n                <td>\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControldivNotes();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td cla" +
                        "ss=\"p-b-8\">\r\n                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n   " +
                        "                 "));
            // The grid and, just after it, the not-found control share one cell.
            LorriLia.Component.Web.UI.OCGrid @__ctrl4 = this.__BuildControlgrdItems();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::ASP.usercontrol_notfound_ascx @__ctrl5 = this.__BuildControlNotFound();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n            " +
                        "    "));
            // The button cell is added as a whole td inside the last row, completing the open tr
            // from the previous literal.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.__BuildControltblCellActive();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n        \r\n    </div>\r\n"));
        }
        
        /// <summary>
        /// __BuildControlTree 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customerportal_admin_userpermissions_aspx __ctrl) {
            // The master page can only be set this early, before PreInit; setting it later in the
            // page lifecycle throws.
            __ctrl.MasterPageFile = "~/General/popup.master";
            // Runs before any content control is created, so a culture chosen in InitializeCulture
            // is in place before the tree is built.
            this.InitializeCulture();
            // The name must match a ContentPlaceHolder ID in popup.master, or the page fails when
            // the master is applied; the builder runs only when the master instantiates the
            // template.
            this.AddContentTemplate("popupContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlcont)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Only a line break sits at page level; everything visible comes through the
            // popupContent template.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built, then the shared
            // dependency list from the constructor is attached.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// GetTypeHashCode 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // The framework uses this fixed value to check that posted view state belongs to this
            // page type; changing it makes view state from earlier responses fail that check.
            return -662011493;
        }
        
        /// <summary>
        /// ProcessRequest 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds nothing to the base handling; the request runs the normal page lifecycle.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Shared by every instance of the page; once true it never returns to false.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Held as object because it stores the wrapped form from GetWrappedFileDependencies, not
        /// the string array.
        /// </summary>
        private static object @__fileDependencies;
    }
}

#pragma warning restore 1591
