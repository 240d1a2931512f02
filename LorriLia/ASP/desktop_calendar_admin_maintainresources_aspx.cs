/*
 * Builds and serves the resource maintenance page at
 * ~/Desktop/Calendar/Admin/maintainResources.aspx by extending MaintainResources and assembling
 * its whole control tree in code. FrameworkInitialize starts the build: __BuildControlTree calls
 * the __BuildControl methods top-down, and each one creates a control, stores it in its page field
 * and returns it so the caller can append it in document order between static HTML literals. The
 * body's form holds a ZenreNoResource control, a script manager, two menu user controls, a
 * resource grid, a not-found user control, an add button and a back link. The grid has six
 * template columns; in five of them a literal, when a row binds, evaluates fields of that row's
 * data item and writes the text into the cell. The two static fields are shared by every instance,
 * so the file dependency list is built once and reused for later requests.
 */
namespace ASP {
    /// <summary>
    /// Implementing IRequiresSessionState makes ASP.NET load read-write session state before the
    /// page runs, and IHttpHandler lets the page serve requests directly.
    /// </summary>
    public class desktop_calendar_admin_maintainresources_aspx : LorriLia.Desktop.Calendar.Admin.MaintainResources, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by all instances; false until the first constructor has filled
        /// __fileDependencies.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Wrapped list of the page markup and its four user control files, which
        /// FrameworkInitialize registers on every instance so the framework can tell when any of
        /// them changes.
        /// </summary>
        private static object __fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode]
        public desktop_calendar_admin_maintainresources_aspx() {
            // Set on every instance, not only the first, because each page object needs its own
            // virtual path.
            base.AppRelativeVirtualPath = "~/Desktop/Calendar/Admin/maintainResources.aspx";
            if (!__initialized) {
                // The array length must match the number of paths written below; adding another
                // user control to the markup means adding its path here and enlarging the array.
                string[] a = new string[5];
                a[0] = "~/Desktop/Calendar/Admin/maintainResources.aspx";
                a[1] = "~/desktop/calendar/Menus.ascx";
                a[2] = "~/UserControl/Framework/Buttonbar.ascx";
                a[3] = "~/UserControl/notfound.ascx";
                a[4] = "~/UserControl/FloMenu.ascx";
                // Converts the plain path array into the wrapped form that
                // AddWrappedFileDependencies accepts, so the conversion runs once per type rather
                // than once per request.
                __fileDependencies = base.GetWrappedFileDependencies(a);
                __initialized = true;
            }
        }
        /// <summary>
        /// Casts the request's profile to DefaultProfile; an InvalidCastException follows if the
        /// configured profile has a different runtime type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return (System.Web.Profile.DefaultProfile)(object)this.Context.Profile;
            }
        }
        /// <summary>
        /// Returning false turns off automatic wiring of page events by method name, so handlers
        /// such as a load handler run only if something attaches them explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        /// <summary>
        /// Casts the running application object to global_asax, giving typed access to members
        /// declared there.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return (global_asax)(object)this.Context.ApplicationInstance;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @this = new System.Web.UI.HtmlControls.HtmlTitle();
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            // The head is stored in its field before its child is added, so the field is set even
            // while the head is still being filled.
            System.Web.UI.HtmlControls.HtmlHead @this = new System.Web.UI.HtmlControls.HtmlHead("head");
            head = @this;
            @this.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @this_ = (System.Web.UI.IParserAccessor)(@this);
            @this_.AddParsedSubObject(__ctrl);
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @this = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @this;
            ((System.Web.UI.Control)(@this)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@this)).ID = "ZenreNoResource1";
            ((LorriLia.CustomControl.ZenreNoResource)(@this)).IsBasicFunctions = true;
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @this = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @this;
            ((System.Web.UI.Control)(@this)).ID = "ScriptManager1";
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private desktop_calendar_menus_ascx __BuildControlmenuup() {
            desktop_calendar_menus_ascx @this = new desktop_calendar_menus_ascx();
            this.menuup = @this;
            ((System.Web.UI.UserControl)(@this)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@this)).ID = "menuup";
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private usercontrol_flomenu_ascx __BuildControlflo() {
            usercontrol_flomenu_ascx @this = new usercontrol_flomenu_ascx();
            this.flo = @this;
            ((System.Web.UI.UserControl)(@this)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@this)).ID = "flo";
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control7() {
            // Two static strings and one bound slot render alternately: static 0, bound 0, static
            // 1, so the row's value sits between two whitespace runs.
            System.Web.UI.DataBoundLiteralControl @this = new System.Web.UI.DataBoundLiteralControl(2, 1);
            // Ties the literal to this page, whose Eval reads the data item currently being bound.
            @this.TemplateControl = this;
            @this.SetStaticString(0, "\r\n                                    ");
            @this.SetStaticString(1, "\r\n                                ");
            // The handler runs when the enclosing grid row data-binds, once per row built from
            // this template.
            @this.DataBinding += new System.EventHandler(this.__DataBind__control7);
            return @this;
        }
        public void __DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @this = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // Casting the binding container to GridItem throws if this literal is ever bound
            // outside a grid row.
            object Container = ((Telerik.Web.UI.GridItem)(@this.BindingContainer));
            // Reads resourceName from the row's data item, converts it with the current culture
            // and HTML-encodes it; a value of A & B becomes A &amp; B, and a null or DBNull value
            // leaves the cell empty.
            @this.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("resourceName"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control7();
            System.Web.UI.IParserAccessor @this = ((System.Web.UI.IParserAccessor)(__ctrl));
            @this.AddParsedSubObject(__ctrl1);
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control5() {
            Telerik.Web.UI.GridTemplateColumn @this = new Telerik.Web.UI.GridTemplateColumn();
            // The null second argument means this template extracts no values back from its
            // controls for two-way binding.
            @this.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6), null);
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control10() {
            // Same two-whitespace layout as the first column's literal, bound here to the resource
            // type.
            System.Web.UI.DataBoundLiteralControl @this = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @this.TemplateControl = this;
            @this.SetStaticString(0, "\r\n                                    ");
            @this.SetStaticString(1, "\r\n                                ");
            @this.DataBinding += new System.EventHandler(this.__DataBind__control10);
            return @this;
        }
        public void __DataBind__control10(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @this = ((System.Web.UI.DataBoundLiteralControl)(sender));
            object Container = ((Telerik.Web.UI.GridItem)(@this.BindingContainer));
            // Reads resourceType and HTML-encodes it exactly as the name column does.
            @this.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("resourceType"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control9(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control10();
            System.Web.UI.IParserAccessor @this = ((System.Web.UI.IParserAccessor)(__ctrl));
            @this.AddParsedSubObject(__ctrl1);
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control8() {
            Telerik.Web.UI.GridTemplateColumn @this = new Telerik.Web.UI.GridTemplateColumn();
            @this.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9), null);
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control13() {
            // Literal for the third column, bound to the group name.
            System.Web.UI.DataBoundLiteralControl @this = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @this.TemplateControl = this;
            @this.SetStaticString(0, "\r\n                                    ");
            @this.SetStaticString(1, "\r\n                                ");
            @this.DataBinding += new System.EventHandler(this.__DataBind__control13);
            return @this;
        }
        public void __DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @this = ((System.Web.UI.DataBoundLiteralControl)(sender));
            object Container = ((Telerik.Web.UI.GridItem)(@this.BindingContainer));
            // Reads GroupName from the row's data item; null or DBNull gives an empty cell.
            @this.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("GroupName"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control13();
            System.Web.UI.IParserAccessor @this = ((System.Web.UI.IParserAccessor)(__ctrl));
            @this.AddParsedSubObject(__ctrl1);
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control11() {
            Telerik.Web.UI.GridTemplateColumn @this = new Telerik.Web.UI.GridTemplateColumn();
            @this.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control16() {
            // Literal for the fourth column, bound to the resource's features.
            System.Web.UI.DataBoundLiteralControl @this = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @this.TemplateControl = this;
            @this.SetStaticString(0, "\r\n                                    ");
            @this.SetStaticString(1, "\r\n                                ");
            @this.DataBinding += new System.EventHandler(this.__DataBind__control16);
            return @this;
        }
        public void __DataBind__control16(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @this = ((System.Web.UI.DataBoundLiteralControl)(sender));
            object Container = ((Telerik.Web.UI.GridItem)(@this.BindingContainer));
            // Reads features from the row's data item and HTML-encodes it before display.
            @this.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("features"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control16();
            System.Web.UI.IParserAccessor @this = ((System.Web.UI.IParserAccessor)(__ctrl));
            @this.AddParsedSubObject(__ctrl1);
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control14() {
            Telerik.Web.UI.GridTemplateColumn @this = new Telerik.Web.UI.GridTemplateColumn();
            @this.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15), null);
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control19() {
            // Literal for the fifth column, whose bound slot holds the formatted address.
            System.Web.UI.DataBoundLiteralControl @this = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @this.TemplateControl = this;
            @this.SetStaticString(0, "\r\n                                    ");
            @this.SetStaticString(1, "\r\n                                ");
            @this.DataBinding += new System.EventHandler(this.__DataBind__control19);
            return @this;
        }
        public void __DataBind__control19(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @this = ((System.Web.UI.DataBoundLiteralControl)(sender));
            object Container = ((Telerik.Web.UI.GridItem)(@this.BindingContainer));
            // Evaluates six address fields (line1, line2, city, state, zip, country) and hands all
            // six raw values to getAddress, whose result is converted with the current culture and
            // written as the cell text.
            @this.SetDataBoundString(0, System.Convert.ToString(this.getAddress(this.Eval("line1"), this.Eval("line2"), this.Eval("city"), this.Eval("state"), this.Eval("zip"), this.Eval("country")), System.Globalization.CultureInfo.CurrentCulture));
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control18(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control19();
            System.Web.UI.IParserAccessor @this = ((System.Web.UI.IParserAccessor)(__ctrl));
            @this.AddParsedSubObject(__ctrl1);
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control17() {
            Telerik.Web.UI.GridTemplateColumn @this = new Telerik.Web.UI.GridTemplateColumn();
            @this.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18), null);
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control22() {
            System.Web.UI.WebControls.LinkButton @this = new System.Web.UI.WebControls.LinkButton();
            @this.TemplateControl = this;
            @this.ApplyStyleSheetSkin(this.Page);
            @this.ID = "ibDelete";
            ((System.Web.UI.IAttributeAccessor)(@this)).SetAttribute("AlternateText", "Delete Resource");
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control23() {
            // Update control for each row, created with the ID ibUpdate.
            System.Web.UI.WebControls.LinkButton @this = new System.Web.UI.WebControls.LinkButton();
            @this.TemplateControl = this;
            @this.ApplyStyleSheetSkin(this.Page);
            @this.ID = "ibUpdate";
            ((System.Web.UI.IAttributeAccessor)(@this)).SetAttribute("AlternateText", "Update Resource");
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control21(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @this = ((System.Web.UI.IParserAccessor)(__ctrl));
            @this.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control22();
            @this.AddParsedSubObject(__ctrl1);
            @this.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl2 = this.__BuildControl__control23();
            @this.AddParsedSubObject(__ctrl2);
            @this.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control20() {
            Telerik.Web.UI.GridTemplateColumn @this = new Telerik.Web.UI.GridTemplateColumn();
            @this.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21), null);
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control4(Telerik.Web.UI.GridColumnCollection __ctrl) {
            Telerik.Web.UI.GridTemplateColumn __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
            Telerik.Web.UI.GridTemplateColumn __ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl2);
            Telerik.Web.UI.GridTemplateColumn __ctrl3 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl3);
            Telerik.Web.UI.GridTemplateColumn __ctrl4 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl4);
            Telerik.Web.UI.GridTemplateColumn __ctrl5 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl5);
            Telerik.Web.UI.GridTemplateColumn __ctrl6 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl6);
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control3(Telerik.Web.UI.GridTableView __ctrl) {
            this.__BuildControl__control4(__ctrl.Columns);
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdResourceList() {
            LorriLia.Component.Web.UI.OCGrid @this = new LorriLia.Component.Web.UI.OCGrid();
            this.grdResourceList = @this;
            ((System.Web.UI.Control)(@this)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@this)).ID = "grdResourceList";
            ((System.Web.UI.WebControls.WebControl)(@this)).CssClass = "ocGrid";
            // Columns are added to the master table view, which displays the top-level rows.
            this.__BuildControl__control3(((Telerik.Web.UI.RadGrid)(@this)).MasterTableView);
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private usercontrol_notfound_ascx __BuildControlnotFound() {
            usercontrol_notfound_ascx @this = new usercontrol_notfound_ascx();
            this.notFound = @this;
            ((System.Web.UI.UserControl)(@this)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@this)).ID = "notFound";
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @this = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The button content is a fixed icon element followed by the text Add New Resource and
            // a non-breaking space.
            @this.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \t\t<i class=\"icon-oc-add buttonBarIcon\"></i>Add New Resource&nbsp;\r\n                \t"));
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OcButton __BuildControlhypAddResource() {
            // Built as a RadButton through the OcButton type; its content comes from the template
            // in __BuildControl__control24.
            LorriLia.Component.Web.UI.OcButton @this = new LorriLia.Component.Web.UI.OcButton();
            this.hypAddResource = @this;
            ((System.Web.UI.Control)(@this)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadButton)(@this)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24));
            ((System.Web.UI.Control)(@this)).ID = "hypAddResource";
            ((Telerik.Web.UI.RadButton)(@this)).Primary = true;
            ((System.Web.UI.Control)(@this)).EnableViewState = false;
            ((Telerik.Web.UI.RadButton)(@this)).AutoPostBack = false;
            ((Telerik.Web.UI.RadButton)(@this)).OnClientClicking = "transferWindow";
            ((Telerik.Web.UI.RadButton)(@this)).ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            // A plain link labelled Back to List with the cancel-link class; no target address is
            // set on it in this method.
            System.Web.UI.WebControls.HyperLink @this = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @this;
            @this.ApplyStyleSheetSkin(this.Page);
            @this.ID = "hypCancel";
            @this.CssClass = "cancel-link";
            @this.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@this)).SetAttribute("AutoPostBack", "false");
            ((System.Web.UI.IAttributeAccessor)(@this)).SetAttribute("OnClientClicking", "transferWindow");
            @this.Text = "Back to List";
            ((System.Web.UI.IAttributeAccessor)(@this)).SetAttribute("UseSubmitBehavior", "False");
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            // The form's children are appended in page order, with literal HTML for the layout
            // tables placed between them.
            System.Web.UI.HtmlControls.HtmlForm @this = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @this;
            @this.ID = "ocform";
            System.Web.UI.IParserAccessor @this_ = ((System.Web.UI.IParserAccessor)(@this));
            @this_.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            // The ZenreNoResource control is the form's first server control.
            LorriLia.CustomControl.ZenreNoResource __ctrl1 = this.__BuildControlZenreNoResource1();
            @this_.AddParsedSubObject(__ctrl1);
            @this_.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2 = this.__BuildControlScriptManager1();
            @this_.AddParsedSubObject(__ctrl2);
            @this_.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            desktop_calendar_menus_ascx __ctrl3 = this.__BuildControlmenuup();
            @this_.AddParsedSubObject(__ctrl3);
            // This literal opens the outer table; the flo menu follows in a right-aligned cell.
            @this_.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n         <table class=\"topgap\">\r\n             <tr>\r\n            <td>\r\n                <div style=\" text-align: right\">\r\n                    "));
            usercontrol_flomenu_ascx __ctrl4 = this.__BuildControlflo();
            @this_.AddParsedSubObject(__ctrl4);
            // Opens the inner table; the grid and the not-found control share the same cell that
            // ends this literal.
            @this_.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"padding-top: 10px;\">\r\n    <table class=\"\" style=\"width: 100%;padding: 10px;\">\r\n        \r\n        <tr>\r\n            <td style=\"line-height: 4px;\">\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OCGrid __ctrl5 = this.__BuildControlgrdResourceList();
            @this_.AddParsedSubObject(__ctrl5);
            @this_.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // The not-found control sits directly after the grid in the same table cell.
            usercontrol_notfound_ascx __ctrl6 = this.__BuildControlnotFound();
            @this_.AddParsedSubObject(__ctrl6);
            // Closes the grid's row and opens the padded row that holds the add button and back
            // link.
            @this_.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"padding:10px\">\r\n                "));
            LorriLia.Component.Web.UI.OcButton __ctrl7 = this.__BuildControlhypAddResource();
            @this_.AddParsedSubObject(__ctrl7);
            @this_.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               "));
            System.Web.UI.WebControls.HyperLink __ctrl8 = this.__BuildControlhypCancel();
            @this_.AddParsedSubObject(__ctrl8);
            // Closes both tables; the form ends after this literal.
            @this_.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n         </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            // The body is a server control with ID Body and is stored in its field, so page code
            // can reach the body element itself.
            System.Web.UI.HtmlControls.HtmlGenericControl @this = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @this;
            @this.ID = "Body";
            System.Web.UI.IParserAccessor @this_ = ((System.Web.UI.IParserAccessor)(@this));
            @this_.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The form is the body's only server control, surrounded by whitespace literals.
            System.Web.UI.HtmlControls.HtmlForm __ctrl = this.__BuildControlocform();
            @this_.AddParsedSubObject(__ctrl);
            @this_.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @this;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(desktop_calendar_admin_maintainresources_aspx __ctrl) {
            // InitializeCulture runs before any control exists, so the culture it sets is in place
            // for controls built here and for the current-culture conversions done during binding.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @this = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and opening html tag are static text placed ahead of the head.
            @this.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();
            @this.AddParsedSubObject(__ctrl1);
            @this.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The body follows the head, and the closing html tag is added after it.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            @this.AddParsedSubObject(__ctrl2);
            @this.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the control tree is built, and only then
            // are the shared file dependencies attached to this instance.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1524676227;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds a creation method for the page type; the private constructor means it can never be
    /// instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_maintainresources_aspx_b482bc78 {
        private FastObjectFactory_app_web_maintainresources_aspx_b482bc78() {
        }
        /// <summary>
        /// Returns a fresh page instance each call; every instance runs the constructor and
        /// FrameworkInitialize path above.
        /// </summary>
        private static object Create_ASP_desktop_calendar_admin_maintainresources_aspx() {
            return new ASP.desktop_calendar_admin_maintainresources_aspx();
        }
    }
}
