#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// A partial source for _/TE/TimeOff/Admin/AssignAdmin pages. An instance of this class is created during ASP.NET page processing.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated partial class.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated partial class.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated partial class.")]
    public class te_timeoff_admin_assignadmin_aspx : LorriLia.TE.TimeOff.Admin.AssignAdmin, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static variable used to guard against multiple initializations.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Static array of wrapped file dependencies verified for file-exist and timestamp checks.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path on every instance. The dependency list is computed only
        /// while the static __initialized flag is false, so later instances reuse the wrapped
        /// object held in __fileDependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timeoff_admin_assignadmin_aspx() {
            // This path is also the first entry in the dependency list below, so the page's own
            // markup file is tracked alongside the user controls it includes.
            this.AppRelativeVirtualPath = "~/TE/TimeOff/Admin/AssignAdmin.aspx";
            if ((ASP.te_timeoff_admin_assignadmin_aspx.__initialized == false)) {
                // Exactly four virtual paths: the page itself and three .ascx files. If the page
                // starts or stops including a user control, resize the array and update the
                // entries, or changes to that file will not be tracked.
                System.String[] dependencies = new System.String[4];
                dependencies[0] = "~/TE/TimeOff/Admin/AssignAdmin.aspx";
                dependencies[1] = "~/te/timeoff/Admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // GetWrappedFileDependencies turns the virtual paths into a single wrapped object.
                // FrameworkInitialize later passes that object to AddWrappedFileDependencies for
                // every instance.
                ASP.te_timeoff_admin_assignadmin_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after __fileDependencies has been assigned, so any instance
                // that sees the flag as true also sees the stored dependencies.
                ASP.te_timeoff_admin_assignadmin_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Intellisense enabling property declaration.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            // Gives typed access to the current profile. The explicit cast throws
            // InvalidCastException if Context.Profile is some other profile type, and it passes
            // null through unchanged.
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off wiring of page events by method name. A base-class method such
        /// as Page_Load runs only if code attaches it explicitly, in the same way the header
        /// checkbox attaches ToggleSelectedState below.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Intellisense enabling property declaration.
        /// </summary>
        protected global_asax ApplicationInstance {
            // Casts the request's application object to global_asax. As with Profile, the cast
            // throws if the running application instance is of a different type.
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Build an instance of System.Web.UI.HtmlControls.HtmlTitle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            // The title's only child is the literal text, so the browser tab reads "Assign Admin"
            // while the visible header in the form reads "Assign Approver".
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Assign Admin"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of System.Web.UI.HtmlControls.HtmlHead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            // The head is stored in Head1 before its title child is attached. Code that reads
            // Head1 after tree building sees the finished head, including the title.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle __title_ctrl = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__title_ctrl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OCScriptManager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            // Stored in ScriptManager1. The form builder adds it as the form's first server
            // control, ahead of the ajax manager, the buttons and the grid.
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OCFormDecorator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCFormDecorator __BuildControl__control3() {
            // The decorator gets neither a page field nor an ID, so it can only be reached through
            // the form's control collection. ApplyStyleSheetSkin(this.Page) applies the page's
            // theme skin before the properties are set.
            LorriLia.Component.Web.UI.OCFormDecorator @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCFormDecorator();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // DecoratedControls is assigned a raw integer cast to the
            // FormDecoratorDecoratedControls enum, not a named member. A C# enum cast accepts any
            // int, so an edit to this number is not checked at compile time.
            @__ctrl.DecoratedControls = ((Telerik.Web.UI.FormDecoratorDecoratedControls)(65535));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of ASP.te_timeoff_admin_menus_ascx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.te_timeoff_admin_menus_ascx __BuildControlmenuup() {
            // InitializeAsUserControl(this.Page) runs the menu control's own initialization
            // against this page before it is given its ID and placed in the form. The same
            // sequence is used for notifyMsg.
            ASP.te_timeoff_admin_menus_ascx @__ctrl;
            @__ctrl = new ASP.te_timeoff_admin_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OCAjaxUpdatedControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control7() {
            // The two IDs here are plain strings resolved at run time: "grdAdmins" must match the
            // grid's ID and "OcAjaxLoadingPanel1" must match the loading panel's ID. Renaming
            // either control without updating this string breaks the link without any compile
            // error.
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "grdAdmins";
            @__ctrl.LoadingPanelID = "OcAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree of LorriLia.Component.Web.UI.OCAjaxUpdatedControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(Telerik.Web.UI.AjaxUpdatedControlsCollection __ctrl) {
            // Adds the single updated-control entry, so grdAdmins is the only control this setting
            // refreshes.
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OCAjaxSetting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxSetting __BuildControl__control5() {
            // A setting whose initiator and updated control are both grdAdmins. Requests that
            // start from the grid, including the AutoPostBack header checkbox inside it, refresh
            // the grid itself and show OcAjaxLoadingPanel1 while they run.
            LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "grdAdmins";
            this.__BuildControl__control6(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree of LorriLia.Component.Web.UI.OCAjaxSetting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Telerik.Web.UI.AjaxSettingsCollection __ctrl) {
            // The settings collection receives exactly one entry. No other control on the page,
            // such as the save buttons or the approver combobox, is set up here to trigger a
            // partial update.
            LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OCAjaxManager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxManager __BuildControlocAjaxManager1() {
            // The manager is stored in ocAjaxManager1, skinned, and given its ID before its
            // settings collection is filled. This chain of builders goes manager, then setting,
            // then updated control.
            LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxManager();
            this.ocAjaxManager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocAjaxManager1";
            this.__BuildControl__control4(@__ctrl.AjaxSettings);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OCAjaxLoadingPanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxLoadingPanel __BuildControlOcAjaxLoadingPanel1() {
            // Its ID, "OcAjaxLoadingPanel1", is the string the updated-control entry refers to.
            // The two must stay identical.
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.OcAjaxLoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OcAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree of LorriLia.Component.Web.UI.OcButton.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            // The back button's template holds only an icon element and whitespace, with no
            // visible text. The ToolTip set on the button carries the readable label.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                    " +
                        "    "));
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OcButton.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            // btnBack is rendered as a link-style button with a transparent CSS class. This
            // builder gives it no URL and no click handler.
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // CompiledTemplateBuilder wraps __BuildControl__control8. The icon markup is created
            // each time the button instantiates its content template, not when this line runs.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control8);
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree of LorriLia.Component.Web.UI.OcButton.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Content for the top save button: a save icon followed by the text "Save" and a
            // non-breaking space. __BuildControl__control27 writes the same content for the bottom
            // button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n    " +
                        "                    "));
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OcButton.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnTopSave() {
            // btnTopSave differs from btnSave only in its ID and field. Both are primary standard
            // buttons with view state off, so any property one of them needs to keep across
            // postbacks must be set again on every request.
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnTopSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control9);
            @__ctrl.ID = "btnTopSave";
            // Attributes.Add puts "alternatetext" into the rendered markup as a plain attribute;
            // it is not treated as a server property.
            @__ctrl.Attributes.Add("alternatetext", "Save");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of ASP.usercontrol_notify_ascx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            // Follows the same order as the menu control: the control is stored in notifyMsg,
            // initialized against this page, and then given its ID.
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of System.Web.UI.WebControls.Literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control10() {
            // The instruction text is a Literal with no ID or field. It renders as-is inside the
            // surrounding label element, which the form builder emits as static markup.
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.Text = "Select the approver, check mark the users and then click on the Save button";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of System.Web.UI.WebControls.Label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control11() {
            // AssociatedControlID makes the label render as an HTML label element whose for
            // attribute points at the client ID of ddlAdmin. The string has to match the
            // combobox's ID, which is set in __BuildControlddlAdmin.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Approver"));
            @__ctrl.AssociatedControlID = "ddlAdmin";
            @__ctrl.CssClass = "p-r-4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OCCombobox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlAdmin() {
            // Stored in ddlAdmin at 30% width. The Contains filter matches typed text anywhere in
            // an item, so typing "an" matches both "Dana" and "Anne", and MarkFirstMatch
            // highlights the first item that matches. This builder adds no items.
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlAdmin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAdmin";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Filter = Telerik.Web.UI.RadComboBoxFilter.Contains;
            @__ctrl.HighlightTemplatedItems = true;
            @__ctrl.MarkFirstMatch = true;
            @__ctrl.EnableTextSelection = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of System.Web.UI.WebControls.CheckBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control16() {
            // A new checkbox is built each time the item template is instantiated, so every grid
            // row has its own "chkUser". The ID is unique only within that row's container.
            // Setting TemplateControl to this makes the checkbox resolve relative paths and
            // bindings against the page.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkUser";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of System.Web.UI.WebControls.TextBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control17() {
            // The hidden "UserId" textbox is not rendered in the HTML because Visible is false. It
            // still exists in the row's server control tree and holds that row's user_id once data
            // binding has run.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserId";
            @__ctrl.Visible = false;
            // The handler runs only when the row is data bound. Before that, or if the row is
            // rebuilt without binding, Text stays empty.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding event handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            // Fills the hidden textbox from the current data item. The sender is cast back to a
            // TextBox, so the handler must only be attached to TextBox controls.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Page.Eval reads "user_id" from the data item currently being bound and throws
            // InvalidOperationException outside a data-binding context. Convert.ToString turns
            // null or DBNull into an empty string, and an integer 42 becomes "42".
            @__ctrl.Text = System.Convert.ToString(this.Eval("user_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build the control tree of LorriLia.Component.Web.UI.OCGridTemplateColumn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            // Builds the checkbox cell as five children in this order: whitespace, chkUser,
            // whitespace, UserId, whitespace. The literals occupy index positions too, so chkUser
            // is at index 1 and UserId at index 3. Looking the controls up by ID does not depend
            // on that layout.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Build an instance of System.Web.UI.WebControls.CheckBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control19() {
            // The header checkbox posts back as soon as it changes and calls ToggleSelectedState,
            // which the base page class supplies.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAllUsers";
            @__ctrl.AutoPostBack = true;
            // Removing the handler before adding it means this instance never holds two
            // subscriptions to ToggleSelectedState. On a freshly built checkbox the removal has no
            // effect.
            @__ctrl.CheckedChanged -= new System.EventHandler(this.ToggleSelectedState);
            @__ctrl.CheckedChanged += new System.EventHandler(this.ToggleSelectedState);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree of LorriLia.Component.Web.UI.OCGridTemplateColumn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.Control __ctrl) {
            // The header template holds only whitespace and chkAllUsers. The first column
            // therefore shows a select-all checkbox instead of header text.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Method that provides assignment for Style object settings on grid Column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Centers the content of every item cell in the checkbox column. The header cell's
            // style is set separately.
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OCGridTemplateColumn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control14() {
            // Both templates use CompiledBindableTemplateBuilder with a null second argument, so
            // the column supports one-way Eval binding but no two-way value extraction. Only the
            // header cell width is fixed, at 45 pixels.
            LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control15, null);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control18, null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(45, System.Web.UI.WebControls.UnitType.Pixel);
            __BuildControl__control20(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of System.Web.UI.DataBoundLiteralControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control23() {
            // The arguments (3, 2) create three static strings and two bound slots, rendered in
            // turn as static 0, bound 0, static 1, bound 1, static 2. The result is a div whose
            // title reads "Email: " plus the e-mail address and whose body is the user name.
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        <div class=\"oc-tooltip\" title=\"Email: ");
            @__ctrl.SetStaticString(1, "\">\r\n                                            ");
            @__ctrl.SetStaticString(2, "\r\n                                        </div>\r\n                                    ");
            // The bound strings are empty until DataBinding fires. A row rendered without binding
            // shows an empty title suffix and an empty name.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control23);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding event handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control23(object sender, System.EventArgs e) {
            // Fills the two bound slots of the user cell. The sender is cast to
            // DataBoundLiteralControl, so the handler must stay attached only to that control
            // type.
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The e-mail goes into the title attribute, so it is HTML-encoded.
            // HttpUtility.HtmlEncode turns a double quote into &quot;, which keeps a value
            // containing quotes from closing the attribute early.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("user_email"), System.Globalization.CultureInfo.CurrentCulture)));
            // The name is encoded as well: a value such as "A&B <x>" renders as "A&amp;B
            // &lt;x&gt;". A null or DBNull name renders as an empty div.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("user_name"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Build the control tree of LorriLia.Component.Web.UI.OCGridTemplateColumn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl) {
            // The user column's item template holds the bound literal and nothing else.
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control23();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OCGridTemplateColumn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control21() {
            // The second grid column has the header "User". Its cells are created per row from
            // __BuildControl__control22 and filled when the row is bound.
            LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control22, null);
            @__ctrl.HeaderText = "User";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of System.Web.UI.DataBoundLiteralControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control26() {
            // Same three-static, two-bound layout as the user cell, but fed from the approver
            // fields of the same data item.
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        <div class=\"oc-tooltip\" title=\"Email: ");
            @__ctrl.SetStaticString(1, "\">\r\n                                            ");
            @__ctrl.SetStaticString(2, "\r\n                                        </div>\r\n                                    ");
            // The approver handler must be separate from the user handler because each reads
            // different field names from the row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding event handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control26(object sender, System.EventArgs e) {
            // Fills the approver cell for the row being bound. A row whose approver fields are
            // null or DBNull renders an empty name and a title of just "Email: ".
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The approver e-mail is HTML-encoded before it enters the title attribute, under the
            // same quoting rule as the user e-mail.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("admin_email"), System.Globalization.CultureInfo.CurrentCulture)));
            // Provides the visible approver name, HTML-encoded so that markup characters in the
            // value show as text.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("admin_name"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Build the control tree of LorriLia.Component.Web.UI.OCGridTemplateColumn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            // The approver column's item template, which wraps its single bound literal.
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control26();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OCGridTemplateColumn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control24() {
            // The third grid column has the header "Approver" and is built the same way as the
            // User column.
            LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control25, null);
            @__ctrl.HeaderText = "Approver";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree of Telerik.Web.UI.GridColumnCollection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(Telerik.Web.UI.GridColumnCollection __ctrl) {
            // Columns are added in the order checkbox, User, Approver, giving them indexes 0, 1
            // and 2 in the master table view. Inserting or reordering columns shifts any code that
            // reaches them by index.
            LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl1);
            LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl2);
            LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Build the control tree of Telerik.Web.UI.GridTableView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(Telerik.Web.UI.GridTableView __ctrl) {
            // Sorting is turned off on the master table view before its columns are filled.
            __ctrl.AllowSorting = false;
            this.__BuildControl__control13(__ctrl.Columns);
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OCGrid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdAdmins() {
            // Stored in grdAdmins with fixed 600-pixel width and AutoGenerateColumns off, so only
            // the three template columns appear, whatever fields the data source has. No data
            // source is assigned here.
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdAdmins = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdAdmins";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(600, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "ocGrid";
            // The master table view is configured after the grid's own properties, so its column
            // list exists before the grid is added to the form.
            this.__BuildControl__control12(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree of LorriLia.Component.Web.UI.OcButton.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            // Content for the bottom save button, identical to the top one: an icon plus "Save".
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n    " +
                        "                    "));
        }
        
        /// <summary>
        /// Build an instance of LorriLia.Component.Web.UI.OcButton.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSave() {
            // btnSave is a primary standard button with view state off, built the same way as
            // btnTopSave. No click handler is attached in this builder.
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control27);
            @__ctrl.ID = "btnSave";
            @__ctrl.Attributes.Add("alternatetext", "Save");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of System.Web.UI.WebControls.HyperLink.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            // Stored in hypCancel with the text "Cancel" and a CSS class. No NavigateUrl is set in
            // this builder.
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of System.Web.UI.HtmlControls.HtmlForm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            // The form's children are appended in the order they render, with literal HTML
            // fragments between the server controls. A control moved in this sequence moves on the
            // page, and any markup it sat inside has to move with it.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager __scriptmanager_ctrl;
            // The script manager is the first server control in the form, placed before the
            // decorator, the ajax manager and every control that makes partial requests.
            __scriptmanager_ctrl = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__scriptmanager_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCFormDecorator __formdecorator_ctrl;
            __formdecorator_ctrl = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__formdecorator_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            ASP.te_timeoff_admin_menus_ascx __usercontrol_ctrl;
            __usercontrol_ctrl = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(__usercontrol_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n        "));
            LorriLia.Component.Web.UI.OCAjaxManager __ajaxmanager_ctrl;
            // The ajax manager goes in after the script manager and the menu, and before the grid
            // whose ID its setting names.
            __ajaxmanager_ctrl = this.__BuildControlocAjaxManager1();
            @__parser.AddParsedSubObject(__ajaxmanager_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel __ajaxloadingpanel_ctrl;
            __ajaxloadingpanel_ctrl = this.__BuildControlOcAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(__ajaxloadingpanel_ctrl);
            // Opens the sticky header fieldset, which holds the back button and the heading on the
            // left and the top save button floated right.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-in" +
                        "line-block\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton __button_ctrl;
            __button_ctrl = this.__BuildControlbtnBack();
            @__parser.AddParsedSubObject(__button_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                " +
                        "        Assign Approver\r\n                    </div>\r\n                </div>\r\n   " +
                        "             <div class=\"d-inline-block f-right\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton __button2_ctrl;
            __button2_ctrl = this.__BuildControlbtnTopSave();
            @__parser.AddParsedSubObject(__button2_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table" +
                        " class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n               " +
                        "     "));
            ASP.usercontrol_notify_ascx __usercontrol2_ctrl;
            // The notification control sits in the first table row, above the instructions, the
            // approver selector and the grid.
            __usercontrol2_ctrl = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__usercontrol2_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <" +
                        "td>\r\n                    <label class=\"screen-description\">\r\n                  " +
                        "      "));
            System.Web.UI.WebControls.Literal __literal_ctrl;
            __literal_ctrl = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(__literal_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</label>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n  " +
                        "              <td class=\"p-b-16 p-t-16\">\r\n                    "));
            System.Web.UI.WebControls.Label __label_ctrl;
            // Label and combobox share one table cell, with the label first so it renders to the
            // left of the selector.
            __label_ctrl = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(__label_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OCCombobox __radcombo_ctrl;
            __radcombo_ctrl = this.__BuildControlddlAdmin();
            @__parser.AddParsedSubObject(__radcombo_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                        " class=\"p-t-12\">\r\n                    "));
            LorriLia.Component.Web.UI.OCGrid __ocgrid_ctrl;
            // The grid gets its own table row between the approver selector and the bottom save
            // and cancel controls.
            __ocgrid_ctrl = this.__BuildControlgrdAdmins();
            @__parser.AddParsedSubObject(__ocgrid_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                        " class=\"p-t-24\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton __button3_ctrl;
            __button3_ctrl = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(__button3_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HyperLink __hyperlink_ctrl;
            __hyperlink_ctrl = this.__BuildControlhypCancel();
            @__parser.AddParsedSubObject(__hyperlink_ctrl);
            // Closes the table. The form itself is closed when it renders, since it is a server
            // control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build an instance of System.Web.UI.HtmlControls.HtmlGenericControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            // The body is a server control stored in Body with the ID "Body". Its only server
            // child is the form.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __htmlform_ctrl;
            __htmlform_ctrl = this.__BuildControlForm1();
            @__parser.AddParsedSubObject(__htmlform_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree of ASP.te_timeoff_admin_assignadmin_aspx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(te_timeoff_admin_assignadmin_aspx __ctrl) {
            // Turns off event validation for this page, so posted values are not checked against
            // the values the page rendered.
            __ctrl.EnableEventValidation = false;
            // InitializeCulture is called before any control is built. Whatever culture it sets
            // for the request is already in place when the data-binding handlers format values
            // with CultureInfo.CurrentCulture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and the opening html tag are plain literal text ahead of the head
            // control. The closing tag is added after the body.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __head_ctrl;
            __head_ctrl = this.__BuildControlHead1();
            @__parser.AddParsedSubObject(__head_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __htmlgenericcontrol_ctrl;
            __htmlgenericcontrol_ctrl = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__htmlgenericcontrol_ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Initialize the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the whole tree is built, and only then are
            // the dependencies attached. This relies on the constructor having already filled
            // __fileDependencies.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.te_timeoff_admin_assignadmin_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed number that identifies this page type to the framework. It must not
            // vary between calls or between instances.
            return -1688361630;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates entirely to the base page handler, which runs FrameworkInitialize and the
            // rest of the page lifecycle for this request.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
