/*
 * Builds the control tree for the bulk accruals admin page: a head with a title, and a body
 * holding one form with the script and Ajax managers, a loading panel, menu and notice user
 * controls, a title label, the accruals grid, a Save button and a Cancel link. FrameworkInitialize
 * calls __BuildControlTree, which descends through the body and form builders. Each builder
 * creates its control, stores it in the matching inherited field, and adds it to its parent in
 * markup order between literal HTML fragments. Grid cells come from template builders that run per
 * row at binding time. Static fields keep the file dependency list once the first constructor has
 * built it.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Data.Linq;
    using System.Globalization;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives requests for this page read and write access to
    /// session state, and IHttpHandler lets the runtime hand requests straight to ProcessRequest.
    /// </summary>
    public class te_timeoff_admin_bulkaccruals_aspx : LorriLia.TE.TimeOff.Admin.BulkAccruals, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Static, so it is shared by every instance; it turns true once a constructor has filled
        /// __fileDependencies, and later constructors then skip rebuilding the list.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the wrapped result of GetWrappedFileDependencies as an opaque object;
        /// FrameworkInitialize hands it back to AddWrappedFileDependencies for each instance.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timeoff_admin_bulkaccruals_aspx() {
            string[] dependencies;
            // Set per instance and outside the initialization check, because every page object
            // needs its own path even after the shared dependency list exists.
            this.AppRelativeVirtualPath = "~/TE/TimeOff/Admin/BulkAccruals.aspx";
            if ((te_timeoff_admin_bulkaccruals_aspx.__initialized == false)) {
                // Six entries: the page's own markup plus the five .ascx files whose controls this
                // tree instantiates, so an edit to any of them is tracked as a dependency of this
                // page.
                dependencies = new string[6];
                dependencies[0] = "~/TE/TimeOff/Admin/BulkAccruals.aspx";
                dependencies[1] = "~/te/timeoff/Admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/te/timesheet/admin/menus.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                dependencies[5] = "~/UserControl/GuardWarning.ascx";
                te_timeoff_admin_bulkaccruals_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                te_timeoff_admin_bulkaccruals_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request profile; the cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax so page code can reach its members
        /// without its own cast; any other application type makes the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl;
            
            // The tag name "head" decides what is rendered; the title from
            // __BuildControl__control3 becomes its only parsed child.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl1);
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource __ctrl;
            
            __ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            // Assigning the inherited field first lets page code reach this control by field
            // rather than by FindControl.
            this.ZenreNoResource1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "ZenreNoResource1";
            
            __ctrl.IsBasicFunctions = true;
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = __ctrl;
            
            __ctrl.ID = "ScriptManager1";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control7() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            
            __ctrl.ControlID = "OCToolTipManager1";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(global::Telerik.Web.UI.AjaxUpdatedControlsCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting __BuildControl__control5() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            
            __ctrl.AjaxControlID = "grdBulkAccruals";
            
            this.__BuildControl__control6(__ctrl.UpdatedControls);
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(global::Telerik.Web.UI.AjaxSettingsCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxSetting __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control11() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            
            __ctrl.ControlID = "grdBulkAccruals";
            
            __ctrl.LoadingPanelID = "OcAjaxLoadingPanel1";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(global::Telerik.Web.UI.AjaxUpdatedControlsCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting __BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            
            __ctrl.AjaxControlID = "grdBulkAccruals";
            
            this.__BuildControl__control10(__ctrl.UpdatedControls);
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(global::Telerik.Web.UI.AjaxSettingsCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxSetting __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxManager __BuildControlRadAjaxManager1() {
            global::LorriLia.Component.Web.UI.OCAjaxManager __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCAjaxManager();
            this.RadAjaxManager1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "RadAjaxManager1";
            
            this.__BuildControl__control4(__ctrl.AjaxSettings);
            
            this.__BuildControl__control8(__ctrl.AjaxSettings);
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel __BuildControlOcAjaxLoadingPanel1() {
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.OcAjaxLoadingPanel1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "OcAjaxLoadingPanel1";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private te_timeoff_admin_menus_ascx __BuildControlmenuup() {
            global::ASP.te_timeoff_admin_menus_ascx __ctrl;
            
            __ctrl = new te_timeoff_admin_menus_ascx();
            this.menuup = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            
            __ctrl.ID = "menuup";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_guardwarning_ascx __BuildControlfree() {
            global::ASP.usercontrol_guardwarning_ascx __ctrl;
            
            __ctrl = new usercontrol_guardwarning_ascx();
            this.free = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            
            __ctrl.ID = "free";
            
            __ctrl.Visible = false;
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_timesheet_admin_menus_ascx __BuildControlmenuTimesheet() {
            global::ASP.te_timesheet_admin_menus_ascx __ctrl;
            
            __ctrl = new te_timesheet_admin_menus_ascx();
            this.menuTimesheet = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            
            __ctrl.ID = "menuTimesheet";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx __ctrl;
            
            __ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            
            __ctrl.ID = "notifyMsg";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTitle() {
            global::System.Web.UI.WebControls.Label __ctrl;
            
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTitle = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "lblTitle";
            
            __ctrl.Text = "Bulk Accruals";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(global::Telerik.Web.UI.GridTableItemStyle __ctrl) {
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control17() {
            global::System.Web.UI.WebControls.Label __ctrl;
            
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "lbluserId";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            return __ctrl;
        }
        
        /// <summary>
        /// Fires when the row is data bound; Eval reads "userId" from the row's current data item,
        /// and Convert.ToString turns a null value into an empty string, while 42 becomes "42".
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label __ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            // The cast requires the label's binding container to be a Telerik GridItem; inside any
            // other container it throws InvalidCastException.
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            __ctrl.Text = System.Convert.ToString(this.Eval("userId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control15() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            
            // The null second argument means this bindable template defines no extraction of
            // values back out of the row.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            
            __ctrl.Visible = false;
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control20() {
            global::System.Web.UI.WebControls.Label __ctrl;
            
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            __ctrl.TemplateControl = this;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "lblEmployeeName";
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control20);
            return __ctrl;
        }
        
        /// <summary>
        /// Same binding path as __DataBinding__control17, but the "userId" value first goes through
        /// GetName and the result is shown; a null result becomes an empty string.
        /// </summary>
        public void __DataBinding__control20(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label __ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            __ctrl.Text = System.Convert.ToString(this.GetName(this.Eval("userId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control18() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19), null);
            
            __ctrl.SortExpression = "name";
            
            __ctrl.HeaderText = "User Name";
            
            __ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControl__control23() {
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            
            __ctrl.TemplateControl = this;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "ddlAccruals";
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
            // Lets the drop-down list widen beyond the 300 pixel box when item texts are longer.
            __ctrl.DropDownAutoWidth = Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl) {
            // Per-row template body holding the accrual policy combo box.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                           "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl1 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control21() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22), null);
            
            __ctrl.HeaderText = "Accrual Policy";
            
            __ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCDatePicker __BuildControl__control26() {
            global::LorriLia.Component.Web.UI.OCDatePicker __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCDatePicker();
            
            __ctrl.TemplateControl = this;
            
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "ocdpStartDate";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::LorriLia.Component.Web.UI.OCDatePicker __ctrl1 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control24() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25), null);
            
            __ctrl.HeaderText = "Effective Date";
            
            __ctrl.UniqueName = "EffectiveDate";
            
            __ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl2 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl2);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl3 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl3);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl4 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(global::Telerik.Web.UI.GridTableView __ctrl) {
            this.__BuildControl__control14(__ctrl.Columns);
            
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdBulkAccruals() {
            global::LorriLia.Component.Web.UI.OCGrid __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdBulkAccruals = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "grdBulkAccruals";
            
            __ctrl.CssClass = "ocGrid";
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(800, System.Web.UI.WebControls.UnitType.Pixel);
            
            // The header style builder is called but leaves the style unchanged.
            this.__BuildControl__control12(__ctrl.HeaderStyle);
            
            this.__BuildControl__control13(__ctrl.MasterTableView);
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \t\t<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        \t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton __ctrl;
            
            __ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27));
            
            __ctrl.ID = "btnSave";
            
            // Primary and ButtonType are set after the skin so these values override any skinned
            // ones.
            __ctrl.Primary = true;
            
            __ctrl.EnableViewState = false;
            
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            
            __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            __ctrl.ID = "hypCancel";
            
            __ctrl.EnableViewState = false;
            
            // The values set afterwards through IAttributeAccessor (AutoPostBack,
            // OnClientClicking, style, UseSubmitBehavior) are not HyperLink properties, so they
            // render as literal attributes on the anchor tag.
            __ctrl.CssClass = "cancel-link";
            
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("AutoPostBack", "false");
            
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("OnClientClicking", "transferWindow");
            
            __ctrl.Text = "Cancel";
            
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "vertical-align: bottom; padding-left: 10px;");
            
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("UseSubmitBehavior", "False");
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = __ctrl;
            __ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Whitespace literals reproduce the markup's layout between controls; they carry no
            // behavior.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource __ctrl1 = this.__BuildControlZenreNoResource1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCAjaxManager __ctrl3 = this.__BuildControlRadAjaxManager1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel __ctrl4 = this.__BuildControlOcAjaxLoadingPanel1();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.te_timeoff_admin_menus_ascx __ctrl5 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.usercontrol_guardwarning_ascx __ctrl6 = this.__BuildControlfree();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.te_timesheet_admin_menus_ascx __ctrl7 = this.__BuildControlmenuTimesheet();
            __parser.AddParsedSubObject(__ctrl7);
            // The literal opens the layout table; the notice control sits in its first cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    "));
            global::ASP.usercontrol_notify_ascx __ctrl8 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n             <tr>\r\n                <td>\r\n            <h6>"));
            global::System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControllblTitle();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h6>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            // The grid is built after the Ajax manager, whose settings refer to it only by the ID
            // string "grdBulkAccruals".
            global::LorriLia.Component.Web.UI.OCGrid __ctrl10 = this.__BuildControlgrdBulkAccruals();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                    <td style=\"padding: 10px;\">\r\n                        "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl11 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl12 = this.__BuildControlhypCancel();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n        </table>\r\n    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(te_timeoff_admin_bulkaccruals_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Head and body are wrapped by literal text for the doctype and the html element,
            // added in document order.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(te_timeoff_admin_bulkaccruals_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1071425932;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Holds one static creator that returns a new page instance typed as object; the private
    /// constructor keeps other code from creating the factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_bulkaccruals_aspx_1cd0a1ec {
        
        private FastObjectFactory_app_web_bulkaccruals_aspx_1cd0a1ec() {
        }
        
        /// <summary>
        /// Each call constructs a new page, and that constructor sets the page path and, on first
        /// use, the shared dependency list.
        /// </summary>
        private static object Create_ASP_te_timeoff_admin_bulkaccruals_aspx() {
            ASP.te_timeoff_admin_bulkaccruals_aspx o;
            o = new ASP.te_timeoff_admin_bulkaccruals_aspx();
            return o;
        }
    }
}
