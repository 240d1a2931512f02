/*
 * Builds the suppression-list admin page entirely in code: a head with inline styles, then a form
 * holding a script manager, a menu user control, an Ajax manager with its loading panel, a header
 * bar with a back button and title, a notification user control and a grid of suppressed email
 * addresses. FrameworkInitialize drives the build through __BuildControlTree, which calls one
 * builder method per control. Each builder creates its control, stores it in the matching
 * inherited field and nests its children in markup order. The list of source files is computed
 * once into static fields by the first constructor and registered again on every request. This
 * class sets no data source and no event handlers.
 */
namespace ASP {
    /// <summary>
    /// Page class for SuppressionList.aspx; builds the whole control tree in code and takes its
    /// behaviour from LorriLia.CRM.Admin.SupperessionList. Marking it IRequiresSessionState gives
    /// the request read-write session access.
    /// </summary>
    public class crm_admin_suppressionlist_aspx : LorriLia.CRM.Admin.SupperessionList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Set by the first constructor call so the dependency list is built only once; it is
        /// shared by every instance of the page.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the wrapped form of the four paths listed in the constructor; FrameworkInitialize
        /// hands it to AddWrappedFileDependencies on every request.
        /// </summary>
        private static object __fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode()]
        public crm_admin_suppressionlist_aspx() {
            string[] dependencies;
            // The virtual path is assigned on every instance, not only the first, because it is
            // per-instance state that the page uses to resolve relative URLs.
            this.AppRelativeVirtualPath = "~/CRM/Admin/SuppressionList.aspx";
            if ((ASP.crm_admin_suppressionlist_aspx.__initialized == false)) {
                // The array size must match the number of entries filled below: the page itself
                // plus the three user controls it references.
                dependencies = new string[4];
                dependencies[0] = "~/CRM/Admin/SuppressionList.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/crm/admin/metaFieldmenus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                ASP.crm_admin_suppressionlist_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.crm_admin_suppressionlist_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile, so reading this property throws
        /// InvalidCastException if the configured profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not hooked up by their method
        /// names; any page event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast assumes the running application object is the global_asax class; any other
        /// HttpApplication type makes this getter throw.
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
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        #filterBox div {\r\n            display: inline-block;\r\n        }\r\n\r\n        .label {\r\n            font-size: smaller;\r\n            font-weight: bold;\r\n            opacity: 0.6;\r\n            display: block !important;\r\n        }\r\n    </style>\r\n\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private crm_admin_metafieldmenus_ascx @__BuildControlmenus() {
            crm_admin_metafieldmenus_ascx @__ctrl;
            @__ctrl = new crm_admin_metafieldmenus_ascx();
            this.menus = @__ctrl;
            // InitializeAsUserControl ties the user control to this page before its ID is set, so
            // it can load its own markup and take part in the page lifecycle.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menus";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control6() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "grdSuppressionList";
            @__ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control7() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control4() {
            LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "grdSuppressionList";
            this.@__BuildControl__control5(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxManager @__BuildControlRadAjaxManager1() {
            LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxManager();
            this.RadAjaxManager1 = @__ctrl;
            // Skin application needs the page reference, which is why every builder passes
            // this.Page before setting properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxManager1";
            this.@__BuildControl__control3(@__ctrl.AjaxSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__BuildControlOCAjaxLoadingPanel1() {
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.OCAjaxLoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OCAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTitle";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Suppression List"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridGroupingSettings @__ctrl) {
            @__ctrl.CaseSensitive = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <i class=\"icon-oc-add buttonIcon\"></i>Add new&nbsp;\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControl__control12() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            // Setting TemplateControl to the page lets controls inside the template resolve
            // relative paths and bind against this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "Ocbutton1";
            // Primary marks this as the main action button.
            @__ctrl.Primary = true;
            @__ctrl.CommandName = "InitInsert";
            @__ctrl.EnableViewState = false;
            // The alternatetext attribute is written as a raw attribute because it is not exposed
            // as a typed property here.
            @__ctrl.SetAttribute("alternatetext", "Add New Email to suppression list");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LorriLia.Component.Web.UI.OcButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridSortExpression @__BuildControl__control15() {
            Telerik.Web.UI.GridSortExpression @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridSortExpression();
            @__ctrl.FieldName = "DateSuppressed";
            @__ctrl.SortOrder = Telerik.Web.UI.GridSortOrder.Descending;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(Telerik.Web.UI.GridSortExpressionCollection @__ctrl) {
            Telerik.Web.UI.GridSortExpression @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control19() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmail";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row's controls are data-bound. Eval reads EmailId from the row currently
        /// being bound, and Convert.ToString with the current culture turns a null value into an
        /// empty string. Calling Eval outside a data-binding context makes it throw.
        /// </summary>
        public void @__DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            Telerik.Web.UI.GridItem Container;
            // BindingContainer is the grid row that owns the hidden field; it is cast to GridItem
            // here.
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("EmailId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control17() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // CompiledBindableTemplateBuilder is given no extractor (null), so the hidden field
            // takes part in one-way binding only; its value is not pulled back into the data item
            // automatically.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18), null);
            @__ctrl.AllowFiltering = false;
            @__ctrl.Exportable = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridBoundColumn @__BuildControl__control20() {
            Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = Telerik.Web.UI.GridKnownFunction.Contains;
            @__ctrl.ShowFilterIcon = false;
            @__ctrl.DataField = "EmailId";
            @__ctrl.HeaderText = "Email Address";
            // UniqueName gives the column a fixed key, so code can look up this column or its
            // edit-form cell by "EmailIdColumn".
            @__ctrl.UniqueName = "EmailIdColumn";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridBoundColumn @__BuildControl__control21() {
            Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            // Status is read-only, so it is shown in the list but left out of the edit and insert
            // form; only the email address is entered there.
            @__ctrl.AllowFiltering = false;
            @__ctrl.ReadOnly = true;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataField = "Status";
            @__ctrl.HeaderText = "Status";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridBoundColumn @__BuildControl__control22() {
            Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            // Date Suppressed is read-only and unfiltered like Status. Its DataField also names
            // the field used by the default descending sort.
            @__ctrl.AllowFiltering = false;
            @__ctrl.ReadOnly = true;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataField = "DateSuppressed";
            @__ctrl.HeaderText = "Date Suppressed";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridEditCommandColumn @__BuildControl__control23() {
            LorriLia.Component.Web.UI.OCGridEditCommandColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridEditCommandColumn();
            @__ctrl.InsertText = "Save";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CancelText = "close";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridButtonColumn @__BuildControl__control24() {
            LorriLia.Component.Web.UI.OCGridButtonColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridButtonColumn();
            @__ctrl.ConfirmText = "Delete this Item?";
            @__ctrl.ConfirmDialogType = Telerik.Web.UI.GridConfirmDialogType.RadWindow;
            @__ctrl.ConfirmTitle = "Delete";
            // FontIconButton renders the delete action as an icon button instead of a text link.
            @__ctrl.ButtonType = Telerik.Web.UI.GridButtonColumnType.FontIconButton;
            @__ctrl.CommandName = "Delete";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridBoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridBoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl3);
            Telerik.Web.UI.GridBoundColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl4);
            LorriLia.Component.Web.UI.OCGridEditCommandColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl5);
            LorriLia.Component.Web.UI.OCGridButtonColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(Telerik.Web.UI.GridTableView @__ctrl) {
            // The command item template is assigned first so both command rows have their Add
            // button once the grid creates them.
            @__ctrl.CommandItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.AllowFilteringByColumn = true;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderColor = System.Drawing.Color.Gray;
            @__ctrl.CommandItemDisplay = Telerik.Web.UI.GridCommandItemDisplay.TopAndBottom;
            @__ctrl.EditMode = Telerik.Web.UI.GridEditMode.EditForms;
            // Default sort expressions are filled before the columns, but both are in place before
            // the grid binds, so the order between these two calls has no effect.
            this.@__BuildControl__control14(@__ctrl.SortExpressions);
            this.@__BuildControl__control16(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdSuppressionList() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdSuppressionList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdSuppressionList";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(900D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AllowFilteringByColumn = true;
            // EnableLinqExpressions makes the grid express filters as LINQ expressions rather than
            // string filter syntax; code that reads the grid's filter expression sees that form.
            @__ctrl.EnableLinqExpressions = true;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control9(@__ctrl.GroupingSettings);
            this.@__BuildControl__control10(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            // The script manager is the form's first server control, ahead of the Ajax manager and
            // grid that depend on it.
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            crm_admin_metafieldmenus_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmenus();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCAjaxManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlRadAjaxManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlOCAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The back button and title sit inside a fieldset with class stickyBar; only the
            // button and label are server controls, the surrounding divs are plain markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblTitle();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The notification control comes directly above the grid inside the topgap div, so
            // messages show just over the list.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <div class=\"topgap\">\r\n            "));
            usercontrol_notify_ascx @__ctrl7;
            @__ctrl7 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            LorriLia.Component.Web.UI.OCGrid @__ctrl8;
            @__ctrl8 = this.@__BuildControlgrdSuppressionList();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(crm_admin_suppressionlist_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            // Culture is initialized before the controls exist, so values formatted during the
            // build and later binding use the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call runs first. The control tree is then built during FrameworkInitialize,
            // before Init, so every control field is filled by the time page events fire.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the shared dependency list computed in the constructor, so ASP.NET notices
            // when the page or any of its three user controls changes.
            this.AddWrappedFileDependencies(ASP.crm_admin_suppressionlist_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns the same constant for every instance, so the value depends only on this page
            // class and not on the request.
            return -1712968297;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
