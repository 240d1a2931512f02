/*
 * Builds the control tree of the bulk time-off adjustments page: a head with an empty title and
 * style block, then a body whose form holds a resource control, script and AJAX managers, a
 * loading panel, a menu user control, a back button, a notify user control and an editable
 * adjustments grid. FrameworkInitialize calls __BuildControlTree, which calls one builder per
 * element, top-down. Each builder creates its control, assigns it to the page member of the same
 * name where there is one, sets properties and adds children in document order through
 * IParserAccessor.AddParsedSubObject. Grid columns get item and edit templates whose builders run
 * once per row, and DataBinding handlers fill those controls from the row's fields through Eval.
 * The AJAX setting makes requests started by the grid refresh the grid, with the loading panel
 * over it, and the notify control.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// The page handler class: besides its page base it implements IRequiresSessionState, so
    /// ASP.NET loads read-write session state before the request reaches it, and IHttpHandler, so
    /// it can serve requests directly through ProcessRequest.
    /// </summary>
    public class te_timeoff_admin_bulkadjustments_aspx: LorriLia.TE.TimeOff.Admin.BulkAdjustments, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor that runs in the application domain, after the
        /// dependency list below is stored, so that later instances skip rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped list of the four files this page depends on. It is shared by every instance and
        /// passed to AddWrappedFileDependencies on each FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timeoff_admin_bulkadjustments_aspx() {
            // Set on every instance before the one-time check, because each page object must know
            // its own app-relative path whether or not the shared dependency list already exists.
            base.AppRelativeVirtualPath = "~/TE/TimeOff/Admin/BulkAdjustments.aspx";
            // Only the first construction takes this branch; later instances reuse the static list
            // built here.
            if ((global::ASP.te_timeoff_admin_bulkadjustments_aspx.@__initialized == false)) {
                string[] dependencies;
                // Exactly four entries, filled by index: the page itself, the menu user control, a
                // button bar user control and the notify user control.
                dependencies = new string[4];
                dependencies[0] = "~/TE/TimeOff/Admin/BulkAdjustments.aspx";
                dependencies[1] = "~/te/timeoff/Admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the form that
                // AddWrappedFileDependencies accepts later in FrameworkInitialize.
                global::ASP.te_timeoff_admin_bulkadjustments_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the list is stored, so an instance that sees it as
                // true on the same thread also sees a non-null list.
                global::ASP.te_timeoff_admin_bulkadjustments_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current profile: a plain cast of Context.Profile, which throws
        /// InvalidCastException if the configured profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False means handlers named by convention, such as Page_Load, are not wired up
        /// automatically; any page event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the application object: casts Context.ApplicationInstance to global_asax
        /// and throws if the running application class is a different type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControl__control2 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            // Builds an empty title element; it gets no ID and no member, so its text can only be
            // set through the head or the page's Title property.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlHead1 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head is created with the tag name "head" so that it renders as that element.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // Assigned to the page member before children are added, so code reading Head1 later
            // sees the fully populated head.
            this.@Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            // The title is added first, so it renders ahead of the style block.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The head's only other content is an empty style element, emitted as fixed text.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\"></style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlZenreNoResource1 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            // Creates the resource control, the first child of the form, and stores it in the
            // ZenreNoResource1 member.
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.@ZenreNoResource1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // Properties are set after ApplyStyleSheetSkin on the line above, so the values below
            // win over any skin value for the same property.
            @__ctrl.ID = "ZenreNoResource1";
            // Both flags are plain booleans set to true here; what they switch on is decided
            // inside the control class.
            @__ctrl.IsAjaxClient = true;
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlScriptManager1 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            // Creates the page's script manager. The form adds it before the AJAX manager and
            // before the grid, since script-based controls need a ScriptManager that appears
            // earlier in the page.
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.@ScriptManager1 = @__ctrl;
            // The ID is set but nothing here refers to it by name; other controls find the script
            // manager through the page.
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control6() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            // Target entry in the grid's AJAX setting: when the grid starts an AJAX request, the
            // control with this ID is refreshed.
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            // Must equal the ID given to the grid in __BuildControlgrdAdjustments; renaming either
            // one silently breaks the partial update.
            @__ctrl.ControlID = "grdAdjustments";
            // Names the loading panel shown over the grid while the request runs; it must match
            // the ID set in __BuildControlOCAjaxLoadingPanel1.
            @__ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control7() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            // Second target of the grid's AJAX setting: the notify user control, matched by the ID
            // set in __BuildControlnotifyMsg. No loading panel is named, so none is shown over the
            // notify area.
            @__ctrl.ControlID = "notifyMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::Telerik.Web.UI.AjaxUpdatedControlsCollection __ctrl) {
            // Fills the updated-controls list of the grid's AJAX setting in a fixed order: the
            // grid itself first, then the notify control.
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// __BuildControl__control4 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting __BuildControl__control4() {
            // Builds the single AJAX setting, which describes what to refresh when the grid starts
            // an AJAX request.
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            // The initiating control is matched by ID, so this string must match the grid's ID
            // just like the targets above.
            @__ctrl.AjaxControlID = "grdAdjustments";
            // UpdatedControls is reached through the Telerik AjaxSetting base type, and its two
            // targets are added before the setting is returned.
            this.__BuildControl__control5(((global::Telerik.Web.UI.AjaxSetting)(@__ctrl)).UpdatedControls);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::Telerik.Web.UI.AjaxSettingsCollection __ctrl) {
            // Adds the only setting to the manager's AjaxSettings; no other control on the page
            // starts AJAX updates through this manager.
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// __BuildControlRadAjaxManager1 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxManager __BuildControlRadAjaxManager1() {
            // Creates the AJAX manager, stores it in RadAjaxManager1 and applies the skin before
            // any property is set.
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxManager();
            this.@RadAjaxManager1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxManager1";
            // The settings collection is filled through the RadAjaxManager base type, so the
            // grid-to-targets mapping exists before the form adds the manager.
            this.__BuildControl__control3(((global::Telerik.Web.UI.RadAjaxManager)(@__ctrl)).AjaxSettings);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlOCAjaxLoadingPanel1 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel __BuildControlOCAjaxLoadingPanel1() {
            // Creates the loading panel that the grid's update entry refers to by ID.
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.@OCAjaxLoadingPanel1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // This ID is the value of LoadingPanelID in __BuildControl__control6; the two must
            // stay in step.
            @__ctrl.ID = "OCAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlmenuup 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.te_timeoff_admin_menus_ascx __BuildControlmenuup() {
            // Creates the menu user control and stores it in the menuup member.
            global::ASP.te_timeoff_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_timeoff_admin_menus_ascx();
            this.@menuup = @__ctrl;
            // InitializeAsUserControl ties the control to this page before its ID is set, so the
            // user control builds its own content as part of this page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Content template of the back button: an icon element only, with no text. The
            // template builder calls this method each time the button creates its content.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-arrow-back\"></i>\r\n                "));
        }
        
        /// <summary>
        /// __BuildControlbtnBack 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            // Creates the back button in the sticky bar and stores it in btnBack; its click
            // handling, if any, is attached elsewhere.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.@btnBack = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // The button's inner content comes from the template method __BuildControl__control8
            // rather than from a Text property.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            @__ctrl.ID = "btnBack";
            // StandardButton with the transparent CSS class below; the tooltip is its only visible
            // label apart from the icon.
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).ToolTip = "Back to List";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlnotifyMsg 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            // Creates the notify user control, stores it in notifyMsg and initializes it against
            // this page in the same way as the menu control.
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.@notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // The grid's AJAX setting finds this control by this ID, so renaming it stops grid
            // requests from refreshing the messages.
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control12 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Content of the insert button: an add icon followed by the label text and a
            // non-breaking space, rebuilt each time the template is instantiated.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                \t\t                    <i class=\"icon-oc-add buttonIcon\"></i>New Adjustment&nbsp;\r\n" +
                        "                \t                    "));
        }
        
        /// <summary>
        /// __BuildControl__control11 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControl__control11() {
            // Builds the insert button that sits inside the grid's command item template; a fresh
            // instance is made each time the grid creates that template.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            // Points the button at this page as its template control, so paths and expressions
            // inside it resolve against the page rather than against the grid row.
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12));
            @__ctrl.ID = "Ocbutton1";
            @__ctrl.Primary = true;
            // RadGrid treats the command name InitInsert, bubbled from inside the grid, as a
            // request to open the insert form, so no click handler is needed here.
            @__ctrl.CommandName = "InitInsert";
            ((global::System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Add New Adjustment");
            // SkinnedButton, and EnableViewState above is off, so the button keeps none of its
            // state between postbacks and is rebuilt from this method each time.
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Content of the refresh button: a refresh icon, the label text and a non-breaking
            // space.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                \t\t                    <i class=\"icon-oc-refresh buttonIcon\"></i>Refresh&nbsp;\r\n" +
                        "                \t                    "));
        }
        
        /// <summary>
        /// __BuildControl__control13 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControl__control13() {
            // Builds the refresh button for the right side of the command item; it mirrors the
            // insert button except for its command.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14));
            @__ctrl.ID = "Ocbutton2";
            // Rebind is the RadGrid command name that makes the grid reload its data, so pressing
            // this button only re-queries and redraws the list.
            @__ctrl.CommandName = "Rebind";
            ((global::System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Refresh the screen");
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Lays out the command item: a left-floated block with the insert button, then a
            // right-floated block with the refresh button.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div>\r\n                                <div class=\"f-left\">\r\n                                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=\"f-right\">\r\n                                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2;
            @__ctrl2 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The trailing element with clear:both ends the floats, so the grid header starts
            // below both buttons instead of beside them.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <div style=\"clear:b" +
                        "oth\"></div>\r\n                        "));
        }
        
        /// <summary>
        /// __BuildControl__control18 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control18() {
            // Creates the hidden field that carries the row's user identifier in each display row.
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hfUserId";
            // Its value is filled only when data binding runs on the row; until then it is empty.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control18);
            return @__ctrl;
        }

        /// <summary>
        /// Binding handler for the user id field. It is public because the template wires it up as
        /// an event handler by name.
        /// </summary>
        public void __DataBinding__control18(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::Telerik.Web.UI.GridItem Container;
            // This cast throws InvalidCastException if the field is ever bound outside a grid
            // item.
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Eval reads UserId from the row currently being bound, and Convert.ToString turns a
            // null value into an empty string. The value is not HTML-encoded, unlike the label
            // values below.
            @__ctrl.Value = System.Convert.ToString(Eval("UserId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control19 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control19() {
            // Creates the label that shows the user's full name in display mode.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbName";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control19);
            return @__ctrl;
        }

        /// <summary>
        /// Binding handler for the name label: reads the row's UserFullName field.
        /// </summary>
        public void __DataBinding__control19(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The text is HTML-encoded because a Label writes its Text as-is; without encoding, a
            // name with angle brackets would become HTML in the page. A null name becomes an empty
            // string.
            @__ctrl.Text = global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("UserFullName"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control17 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(global::System.Web.UI.Control __ctrl) {
            // Display template of the Name column: the hidden user id followed by the name label,
            // each with whitespace literals around it.
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControl__control22 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Header of the user drop-down: a 480-pixel table with the column titles Name and
            // Email at 220 pixels each and Emp Id at 40, so 220 + 220 + 40 = 480.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <table style=\"width: 480px\" cellspacing=\"0\" cellpadding=\"" +
                        "0\">\r\n                                                <tr>\r\n                                                    <td style=\"width: 220px;\">\r\n                                                        " +
                        "Name\r\n                                                    </td>\r\n                                                    <td style=\"width: 220px;\">\r\n                                                        " +
                        "Email\r\n                                                    </td>\r\n                                                    <td style=\"width: 40px;\">\r\n                                                        " +
                        "Emp Id\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n" +
                        "                                        "));
        }
        
        /// <summary>
        /// __BuildControl__control24 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control24() {
            // One literal per drop-down item, with its static HTML and bound values stored in
            // slots.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Four static slots and three bound slots, rendered alternately: static 0, value 0,
            // static 1, value 1, static 2, value 2, static 3. A value written into the wrong index
            // lands in the wrong table cell.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            // Static slot 0 opens a 460-pixel table and the first 220-pixel cell, which bound slot
            // 0 fills with the full name.
            @__ctrl.SetStaticString(0, "\r\n                                            <table style=\"width: 460px\" cellspacing=\"0\" cellpadding=" +
                        "\"0\">\r\n                                                <tr>\r\n                                                    <td style=\"width: 220px;\">\r\n                                                        " +
                        "");
            // Static slot 1 closes the name cell and opens the 220-pixel email cell.
            @__ctrl.SetStaticString(1, "\r\n                                                    </td>\r\n                                                    <td style=\"width: 220px;\">\r\n" +
                        "                                                        ");
            // Static slot 2 closes the email cell and opens the 60-pixel employee id cell.
            @__ctrl.SetStaticString(2, "\r\n                                                    </td>\r\n                                                    <td style=\"width: 60px;\">\r\n" +
                        "                                                        ");
            // Static slot 3 closes the last cell, the row and the table.
            @__ctrl.SetStaticString(3, "\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n" +
                        "                                        ");
            // The three bound slots are empty until DataBinding runs for the drop-down item.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control24);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for each drop-down item literal. It fills the three bound slots from the
        /// current item's fields.
        /// </summary>
        public void __DataBind__control24(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.RadComboBoxItem Container;
            // This container is a combo box item, not a grid item, so the cast throws if the
            // literal is bound anywhere else.
            Container = ((global::Telerik.Web.UI.RadComboBoxItem)(@__ctrl.BindingContainer));
            // Each field is converted with the current culture and HTML-encoded. For example, a
            // FullName of a<b is written as a&lt;b in the first cell; a null field becomes an
            // empty cell.
            @__ctrl.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("FullName"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("EmailAddress"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("EmployeeId"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// __BuildControl__control23 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::System.Web.UI.Control __ctrl) {
            // Item template of the drop-down: one data-bound literal per item, which makes up the
            // item's whole content.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control24();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// __BuildControl__control21 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControl__control21() {
            // Builds the user picker for the edit form and stores no page member, so it can only
            // be found inside the edit row by its ID cmbUser.
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // The header template supplies the column titles and the item template supplies one
            // table row per user, so the header and item tables line up only while their cell
            // widths stay in step.
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23));
            @__ctrl.ID = "cmbUser";
            @__ctrl.LoadingMessage = "loading...";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = global::System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DropDownWidth = global::System.Web.UI.WebControls.Unit.Pixel(520);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control20 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Edit template of the Name column: only the user picker, with whitespace around it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControl__control16 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control16() {
            // Builds the Name column: a display template with the user id and name, and an edit
            // template with the user picker.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            // The null extraction argument means the template collects no two-way bound values;
            // the controls inside can only be reached by ID.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17), null);
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), null);
            // Header text Name and a header width of 180 pixels.
            @__ctrl.HeaderText = "Name";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(180);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control27 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control27() {
            // Creates the label that shows the adjustment date in display mode.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbDate";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control27);
            return @__ctrl;
        }

        /// <summary>
        /// Binding handler for the date label: reads the row's AdjustmentDate field.
        /// </summary>
        public void __DataBinding__control27(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Convert.ToString uses the current culture, so a DateTime value shows in that
            // culture's general date-and-time pattern, then HTML-encoded; a null date gives an
            // empty label.
            @__ctrl.Text = global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("AdjustmentDate"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control26 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControl__control29 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDatePicker __BuildControl__control29() {
            // Creates the date picker of the edit form; it has no page member and is found by the
            // ID ocdpAdjustDate.
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDatePicker();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocdpAdjustDate";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control29);
            return @__ctrl;
        }

        /// <summary>
        /// Binding handler for the date picker: fills it from the row's AdjustmentDate field when
        /// the edit form is bound.
        /// </summary>
        public void __DataBinding__control29(object sender, global::System.EventArgs e) {
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = ((global::LorriLia.Component.Web.UI.OCDatePicker)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Text", System.Convert.ToString(Eval("AdjustmentDate"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control28 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(global::System.Web.UI.Control __ctrl) {
            // Edit template of the Date column: only the date picker.
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl1;
            @__ctrl1 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControl__control25 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control25() {
            // Builds the Date column: display label in item mode, date picker in edit mode, with
            // the same null extraction as the Name column.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28), null);
            // Header text Date and a header width of 120 pixels.
            @__ctrl.HeaderText = "Date";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(120);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control32 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control32() {
            // Creates the 60-pixel label that shows the amount in display mode.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbHours";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = global::System.Web.UI.WebControls.Unit.Pixel(60);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control32);
            return @__ctrl;
        }

        /// <summary>
        /// Binding handler for the amount label.
        /// </summary>
        public void __DataBinding__control32(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The raw AdjustmentHours value goes to GetAdjustmentAmount, and its result is turned
            // into text with the current culture. This label's text is not HTML-encoded.
            @__ctrl.Text = System.Convert.ToString(GetAdjustmentAmount(Eval("AdjustmentHours")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control31 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControl__control34 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCNumericTextBox __BuildControl__control34() {
            // Creates the numeric input of the edit form, found by the ID ocntAmount.
            global::LorriLia.Component.Web.UI.OCNumericTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCNumericTextBox();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocntAmount";
            ((global::Telerik.Web.UI.RadNumericTextBox)(@__ctrl)).NumberFormat.DecimalDigits = 2;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control34);
            return @__ctrl;
        }

        /// <summary>
        /// Binding handler for the amount input: the same expression as the display label, so the
        /// edit form opens with the value shown in the list.
        /// </summary>
        public void __DataBinding__control34(object sender, global::System.EventArgs e) {
            global::LorriLia.Component.Web.UI.OCNumericTextBox @__ctrl;
            @__ctrl = ((global::LorriLia.Component.Web.UI.OCNumericTextBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The value is assigned as current-culture text, so the input has to read the
            // culture's decimal separator back.
            @__ctrl.Text = System.Convert.ToString(GetAdjustmentAmount(Eval("AdjustmentHours")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control33 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(global::System.Web.UI.Control __ctrl) {
            // Edit template of the Amount column: only the numeric input.
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::LorriLia.Component.Web.UI.OCNumericTextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControl__control30 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control30() {
            // Builds the Amount column: label in item mode, numeric input in edit mode.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31), null);
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33), null);
            // Header text Amount with a 60-pixel header, the same width as the display label.
            @__ctrl.HeaderText = "Amount";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(60);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control37 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control37() {
            // Creates the label that shows the description in display mode.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbDesc";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control37);
            return @__ctrl;
        }

        /// <summary>
        /// Binding handler for the description label.
        /// </summary>
        public void __DataBinding__control37(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // HTML-encoded for the same reason as the name label, since a Label writes its text
            // as-is; a null description gives an empty label.
            @__ctrl.Text = global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("Description"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control36 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControl__control39 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox __BuildControl__control39() {
            // Creates the 300-pixel description input of the edit form, found by the ID
            // txtDescription.
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDescription";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control39);
            return @__ctrl;
        }

        /// <summary>
        /// Binding handler for the description input.
        /// </summary>
        public void __DataBinding__control39(object sender, global::System.EventArgs e) {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = ((global::LorriLia.Component.Web.UI.OCTextBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Unlike the label, the raw Description string is assigned, so the user edits the
            // original text rather than its encoded form.
            @__ctrl.Text = System.Convert.ToString(Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control38 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(global::System.Web.UI.Control __ctrl) {
            // Edit template of the Description column: only the text input.
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControl__control35 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control35() {
            // Builds the Description column: label in item mode, text input in edit mode.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control36), null);
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38), null);
            // UniqueName value is the key under which the grid finds this column, for example
            // through its column lookup or a row's cell indexer; code that looks the column up by
            // name must use value, not Description.
            @__ctrl.UniqueName = "value";
            // Header text Description and a header width of 300 pixels, matching the input width.
            @__ctrl.HeaderText = "Description";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control40 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridEditCommandColumn __BuildControl__control40() {
            // Builds the column that holds the edit, save and cancel links.
            global::LorriLia.Component.Web.UI.OCGridEditCommandColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridEditCommandColumn();
            // In insert mode the save link reads Save and the cancel link reads close.
            @__ctrl.InsertText = "Save";
            @__ctrl.CancelText = "close";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control41 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridButtonColumn __BuildControl__control41() {
            // Builds the delete column, one icon button per row.
            global::LorriLia.Component.Web.UI.OCGridButtonColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridButtonColumn();
            // With ConfirmText set, the grid shows this question in a RadWindow dialog titled
            // Delete, and it raises the command only if the user confirms.
            @__ctrl.ConfirmText = "Delete this Item?";
            @__ctrl.ConfirmDialogType = global::Telerik.Web.UI.GridConfirmDialogType.RadWindow;
            @__ctrl.ConfirmTitle = "Delete";
            @__ctrl.ButtonType = global::Telerik.Web.UI.GridButtonColumnType.FontIconButton;
            // RadGrid treats the command name Delete as its delete command, so a confirmed click
            // reaches the grid's delete handling for that row.
            @__ctrl.CommandName = "Delete";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            // Columns are added in display order: Name, Date, Amount, Description, then the edit
            // links and the delete button. Reordering these calls reorders the grid.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control16();
            __ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control25();
            __ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl3;
            @__ctrl3 = this.__BuildControl__control30();
            __ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl4;
            @__ctrl4 = this.__BuildControl__control35();
            __ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCGridEditCommandColumn @__ctrl5;
            @__ctrl5 = this.__BuildControl__control40();
            __ctrl.Add(@__ctrl5);
            global::LorriLia.Component.Web.UI.OCGridButtonColumn @__ctrl6;
            @__ctrl6 = this.__BuildControl__control41();
            __ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// __BuildControl__control9 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::Telerik.Web.UI.GridTableView __ctrl) {
            // The command item is built from __BuildControl__control10, so the insert and refresh
            // buttons exist once per grid rendering, not once per row.
            __ctrl.CommandItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            __ctrl.TableLayout = global::Telerik.Web.UI.GridTableLayout.Auto;
            // EditForms mode builds the edit form for each row, and for insert, from the columns'
            // edit templates.
            __ctrl.EditMode = global::Telerik.Web.UI.GridEditMode.EditForms;
            // Top places the insert and refresh bar above the rows.
            __ctrl.CommandItemDisplay = global::Telerik.Web.UI.GridCommandItemDisplay.Top;
            // Only AdjustmentId is recorded as the row key, so handlers can read each row's key
            // from the grid's data key values without showing it in a column.
            __ctrl.DataKeyNames = new string[] {
                    "AdjustmentId"};
            // Shown instead of rows when the grid has no records.
            __ctrl.NoMasterRecordsText = "To add adjustment click on New Adjustment";
            // The columns are built last, after the table view's modes and keys are set.
            this.__BuildControl__control15(__ctrl.Columns);
        }
        
        /// <summary>
        /// __BuildControlgrdAdjustments 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdAdjustments() {
            // Creates the adjustments grid, stores it in grdAdjustments and applies the skin
            // before any property is set.
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.@grdAdjustments = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // This ID is the one the AJAX setting names as both initiator and target.
            @__ctrl.ID = "grdAdjustments";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "ocGrid";
            // All table-level settings and columns belong to the MasterTableView, which is reached
            // through the RadGrid base type.
            this.__BuildControl__control9(((global::Telerik.Web.UI.RadGrid)(@__ctrl)).MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlocform 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            // Builds the page's single form, stores it in ocform and fills it in document order.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.@ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            // The resource control is added first, ahead of the script manager.
            @__ctrl1 = this.__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            // The script manager is added before the AJAX manager and the grid, since script-based
            // controls need a ScriptManager that appears before them.
            @__ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl3;
            // The AJAX manager is added after the script manager, and its settings are already
            // complete at this point.
            @__ctrl3 = this.__BuildControlRadAjaxManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl4;
            @__ctrl4 = this.__BuildControlOCAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.te_timeoff_admin_menus_ascx @__ctrl5;
            // The menu user control comes before the sticky header bar.
            @__ctrl5 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n        <fieldset class=\"stickyBar\">\r\n            <div class=\"d-inline-block\">\r\n" +
                        "                "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl6;
            // The back button sits inside the sticky bar next to the page heading literal that
            // follows.
            @__ctrl6 = this.__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <div class=\"d-inline-block oc-header p-t-2\">\r\n                    Bulk Adjustments\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n\r\n        <table class=\"topgap w-auto\">\r\n" +
                        "            <tr>\r\n                <td>\r\n                    "));
            global::ASP.usercontrol_notify_ascx @__ctrl7;
            // The notify control sits in the first row of the layout table, above the grid.
            @__ctrl7 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl8;
            // The grid fills the second row of the same table.
            @__ctrl8 = this.__BuildControlgrdAdjustments();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlBody 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            // Builds the body element; it is assigned to the Body member so code can reach it, for
            // example to add attributes.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            // The form is the body's only control child, between two whitespace literals.
            @__ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree 的建構函式。
        /// </summary>
        /// <remarks>
        /// 不要修改此方法的內容。請移動您的程式碼放到資料繫結事件處理程式或建構函式。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(te_timeoff_admin_bulkadjustments_aspx @__ctrl) {
            // Event validation is switched off before any control exists, so postback and callback
            // values are not checked against the values registered at render time.
            @__ctrl.EnableEventValidation = false;
            // Runs before any control is built, so any culture that InitializeCulture sets is in
            // place while the builders run.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Doctype and opening html tag, written as fixed text ahead of the head.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            // The head is added before the body, matching the document order.
            @__ctrl1 = this.__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closing html tag, the last child of the page.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the whole tree is built, then the shared
            // file dependencies are added to this request.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Uses the static list built by the first constructor, so every request for this page
            // carries the same four dependencies.
            this.AddWrappedFileDependencies(global::ASP.te_timeoff_admin_bulkadjustments_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type to the framework; it does not
            // depend on the instance.
            return -1248766161;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Request processing is handed to the base page unchanged.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
