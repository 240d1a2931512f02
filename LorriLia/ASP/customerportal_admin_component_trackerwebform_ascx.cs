/*
 * Builds the fixed control tree of a tracker settings form that is rendered as table rows: a
 * hidden notification, a binder name with its hidden ID, two list boxes that move fields between
 * "available" and "used", a combo box choosing who receives a new issue, a confirmation message
 * box and two permission checkboxes. FrameworkInitialize calls __BuildControlTree, which
 * alternates literal HTML with controls produced by one builder method per control, so the call
 * order is the render order. Each named builder also stores its control in the member of the same
 * name, so logic in TrackerWebForm can reach it. The list boxes take their headers and items from
 * template builders, and each item fills its text through a DataBinding handler. A separate
 * factory class in __ASP creates instances of the control.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// Concrete user control for the markup at
    /// ~/CustomerPortal/Admin/Component/TrackerWebForm.ascx; all behaviour beyond building controls
    /// comes from the TrackerWebForm base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_admin_component_trackerwebform_ascx : LorriLia.Extranet.Admin.Component.TrackerWebForm {
        
        /// <summary>
        /// Static flag shared by every instance; it is false until the first instance is
        /// constructed, and in this class only the constructor reads or writes it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_admin_component_trackerwebform_ascx() {
            // Setting the app-relative path lets relative URLs inside the markup resolve against
            // the control's own folder rather than the page that hosts it.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Admin/Component/TrackerWebForm.ascx";
            // The first construction sets the flag to true; later constructions find it already
            // true and do nothing extra.
            if ((ASP.customerportal_admin_component_trackerwebform_ascx.@__initialized == false)) {
                ASP.customerportal_admin_component_trackerwebform_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile; if the configured profile is another type, the
        /// cast throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by their method names,
        /// so any event handler must be attached explicitly in code.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to the global_asax type so its members can be used
        /// without a cast at each call site.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitApplicationSettings() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litApplicationSettings = @__ctrl;
            @__ctrl.ID = "litApplicationSettings";
            @__ctrl.Text = "Application Settings:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_freeguardwarning_ascx @__BuildControlfree() {
            ASP.usercontrol_freeguardwarning_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_freeguardwarning_ascx();
            this.free = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBinderName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBinderName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBinderName";
            @__ctrl.CssClass = "oc-subheader";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Binder Name:"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBinder() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBinder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBinder";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBinderID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBinderID = @__ctrl;
            @__ctrl.ID = "hdnBinderID";
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAvailable";
            @__ctrl.Text = "Available fields";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"t-center oc-subheader p-t-4 p-b-4\">\r\n                   "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n                </div>\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control5() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <div style=\"width:auto\">\r\n                    ");
            @__ctrl.SetStaticString(1, "\r\n                </div>\r\n            ");
            // The bound slot stays empty unless this handler runs, which happens only when
            // DataBind reaches the item.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per item when it binds. BindingContainer is cast to RadListBoxItem, so the
        /// cast throws if the template is used in another container. Eval reads the item's Text and
        /// Convert.ToString formats it with the current culture; a null Text becomes an empty
        /// string.
        /// </summary>
        public void @__DataBind__control5(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.RadListBoxItem Container;
            Container = ((Telerik.Web.UI.RadListBoxItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "Text"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Telerik.Web.UI.ListBoxButtonSettings @__ctrl) {
            @__ctrl.VerticalAlign = Telerik.Web.UI.ListBoxVerticalAlign.Middle;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCListBox @__BuildControllstAvailable() {
            LorriLia.Component.Web.UI.OCListBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCListBox();
            this.lstAvailable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "lstAvailable";
            @__ctrl.AllowTransfer = true;
            // This ID must match the ID given in __BuildControllstAllocated; renaming either one
            // breaks the transfer.
            @__ctrl.TransferToID = "lstAllocated";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(240);
            @__ctrl.AutoPostBackOnTransfer = true;
            @__ctrl.SelectionMode = Telerik.Web.UI.ListBoxSelectionMode.Multiple;
            this.@__BuildControl__control6(@__ctrl.ButtonSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAllocated";
            @__ctrl.Text = "Used fields";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"t-center oc-subheader p-t-4 p-b-4\">\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n                </div>\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control10() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "                \r\n                <div style=\"width:auto\">\r\n                    <div class=\"f-left\">");
            @__ctrl.SetStaticString(1, "</div>\r\n                    <div class=\"f-right\">\r\n                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding steps as __DataBind__control5: the RadListBoxItem's Text fills the single
        /// bound slot, and a null Text gives an empty string.
        /// </summary>
        public void @__DataBind__control10(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.RadListBoxItem Container;
            Container = ((Telerik.Web.UI.RadListBoxItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "Text"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control11() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRequired";
            @__ctrl.Text = "Required";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCListBox @__BuildControllstAllocated() {
            LorriLia.Component.Web.UI.OCListBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCListBox();
            this.lstAllocated = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.ID = "lstAllocated";
            @__ctrl.SelectionMode = Telerik.Web.UI.ListBoxSelectionMode.Multiple;
            @__ctrl.AllowDelete = false;
            @__ctrl.TransferToID = "lstAvailable";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(240);
            @__ctrl.AllowReorder = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAssignCase() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssignCase = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAssignCase";
            @__ctrl.CssClass = "oc-subheader";
            @__ctrl.AssociatedControlID = "cmbAssignedIssue";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Assign entered issue to:"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_tooltip_ascx @__BuildControltooltipAssignedTo() {
            ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_tooltip_ascx();
            this.tooltipAssignedTo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "tooltipAssignedTo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlcmbAssignedIssue() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.cmbAssignedIssue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbAssignedIssue";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblConfirmation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblConfirmation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConfirmation";
            @__ctrl.CssClass = "oc-subheader";
            @__ctrl.AssociatedControlID = "txtConfirmation";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Confirmation message upon issue submission:"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtConfirmation() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtConfirmation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtConfirmation";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            @__ctrl.Rows = 3;
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.MultiLine;
            @__ctrl.Text = "Thank you for entering the issue. For future tracking of this issue, a tracking li" +
                "nk has been emailed to you.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitPermissions() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litPermissions = @__ctrl;
            @__ctrl.ID = "litPermissions";
            @__ctrl.Text = "Permissions:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkAddNotes() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAddNotes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAddNotes";
            @__ctrl.Text = "Allow submitter to add notes";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlTrackingTicket() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlTrackingTicket = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlTrackingTicket";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlchkAddNotes();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkAllowAttachment() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAllowAttachment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAllowAttachment";
            @__ctrl.Text = "Allow submitter to attach documents";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.customerportal_admin_component_trackerwebform_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<tr>\r\n    <td colspan=\"2\">\r\n        "));
            ASP.usercontrol_notify_ascx @__ctrl1 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr>\r\n    <td colspan=\"2\" class=\"oc-subheader\">\r\n        "));
            System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControllitApplicationSettings();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The inline style block adjusts label spacing, the text colour of a disabled combo
            // box input, a display helper class, and the height, padding and button spacing of the
            // list boxes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    </td>\r\n</tr>\r\n<tr>\r\n    <style>\r\n        .labelTracker {\r\n            margin: 10px 0 5px -5px;\r\n            font-size: 14px;\r\n            line-height: 1.5em;\r\n        }\r\n\r\n        .RadComboBox_Default .rcbDisabled .rcbReadOnly .rcbInput {\r\n            color: #545454;\r\n        }\r\n\r\n        .block {\r\n            display: block !important;\r\n        }\r\n\r\n        .RadListBox .rlbMiddle, .RadListBox .rlbBottom {\r\n            height: 100%;\r\n            padding-left: 5px;\r\n        }\r\n\r\n        .rlbButton {\r\n            padding: 2px 0 2px 0 !important;\r\n        }\r\n    </style>\r\n    <td colspan=\"2\" class=\"p-t-12\">\r\n        "));
            ASP.usercontrol_freeguardwarning_ascx @__ctrl3 = this.@__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblBinderName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblBinder();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControlhdnBinderID();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <div class=\"p-b-4 p-t-16\">\r\n        "));
            // Both list boxes go into the same div, left then right; the side-by-side layout of
            // available and used fields depends on this order.
            LorriLia.Component.Web.UI.OCListBox @__ctrl7 = this.@__BuildControllstAvailable();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCListBox @__ctrl8 = this.@__BuildControllstAllocated();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        <div class=\"p-b-4 p-t-24\">\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblAssignCase();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            ASP.usercontrol_tooltip_ascx @__ctrl10 = this.@__BuildControltooltipAssignedTo();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        "));
            // The combo box is added after the div that holds its label and tooltip is closed, so
            // it renders on its own line below them.
            LorriLia.Component.Web.UI.OCCombobox @__ctrl11 = this.@__BuildControlcmbAssignedIssue();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n        <div class=\"p-b-4 p-t-24\">\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllblConfirmation();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        "));
            LorriLia.Component.Web.UI.OCTextBox @__ctrl13 = this.@__BuildControltxtConfirmation();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr>\r\n    <td colspan=\"2\" class=\"oc-subheader p-t-24\">\r\n        "));
            System.Web.UI.WebControls.Literal @__ctrl14 = this.@__BuildControllitPermissions();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr>\r\n    <td colspan=\"2\">\r\n        "));
            // The panel sits in its own row, so it can be hidden without touching the attachment
            // row below it.
            System.Web.UI.WebControls.Panel @__ctrl15 = this.@__BuildControlpnlTrackingTicket();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr>\r\n    <td colspan=\"2\">\r\n        "));
            System.Web.UI.WebControls.CheckBox @__ctrl16 = this.@__BuildControlchkAllowAttachment();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}


namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds a static method that creates the control and returns it as object; the private
    /// constructor means the class itself is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_trackerwebform_ascx_75a843ec {
        
        private FastObjectFactory_app_web_trackerwebform_ascx_75a843ec() {
        }
        
        /// <summary>
        /// Returns a new instance through the public parameterless constructor, so the static flag
        /// is set on the first call.
        /// </summary>
        private static object Create_ASP_customerportal_admin_component_trackerwebform_ascx() {
            ASP.customerportal_admin_component_trackerwebform_ascx @__o = new ASP.customerportal_admin_component_trackerwebform_ascx();
            return @__o;
        }
    }
}
