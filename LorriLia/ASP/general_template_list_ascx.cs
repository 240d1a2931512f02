/*
 * Builds the server-side control tree for a user control with two parts: fields for the sender
 * name and email of automated emails, and a grid of email templates grouped by template name.
 * FrameworkInitialize calls __BuildControlTree, which appends literal markup and child controls in
 * page order. Each __BuildControl method creates one control, sets its properties, stores named
 * controls in inherited members, and returns the control to its caller. The grid's row templates
 * fill their contents in DataBinding handlers. These handlers pass values read by Eval from the
 * current row to this control's helpers GetName, GetNavigateUrl, GetMode and GetPreviewLink.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using LorriLia.General.Template;
    using LorriLia.General;
    using LorriLia.Component.Web.UI;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Web.Services;
    using System.Web.Script.Serialization;
    using Telerik.Web.Data;
    using System.Web.UI.DataVisualization.Charting;
    using System.Web.UI.WebControls.Expressions;

    /// <summary>
    /// Derives from LorriLia.General.Template.List. Members such as notify, txtSenderName and
    /// grdTemplate are assigned here but not declared here, so they are inherited. The helpers
    /// called during data binding come from the same inheritance.
    /// </summary>
    public class general_template_list_ascx : LorriLia.General.Template.List {

        /// <summary>
        /// Static, so it is shared by every instance of this control in the application domain. The
        /// first constructor call sets it to true, and it then stays true for later instances.
        /// </summary>
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_template_list_ascx() {
            // Set in the constructor so it is in place before FrameworkInitialize builds the
            // children. ASP.NET uses this path for the control's template source directory and to
            // resolve app-relative URLs.
            this.AppRelativeVirtualPath = "~/General/Template/List.ascx";
            if ((ASP.general_template_list_ascx.__initialized == false)) {
                ASP.general_template_list_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile. A profile of another type throws
        /// InvalidCastException. A null profile passes through the cast as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Casts the running application object to global_asax. Any other application type throws
        /// InvalidCastException here.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotify() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notify = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notify";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx __BuildControltoolTip() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTip = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTip";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The theme skin is applied before Text and CssClass are set, so those explicit values
            // replace any the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Name:";
            @__ctrl.CssClass = "oc-subheader-small p-l-12";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTextBox __BuildControltxtSenderName() {
            Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTextBox();
            this.txtSenderName = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSenderName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSenderName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSenderName = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSenderName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Email:";
            @__ctrl.CssClass = "oc-subheader-small p-l-12";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTextBox __BuildControltxtSenderEmail() {
            Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTextBox();
            this.txtSenderEmail = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSenderEmail";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSenderEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSenderEmail = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSenderEmail";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlimgSave() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.imgSave = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(__BuildControl__control4);
            @__ctrl.ID = "imgSave";
            @__ctrl.Primary = true;
            // With view state off, the button does not restore its properties from the previous
            // response. They come from these settings on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridGroupByField __BuildControl__control9() {
            Telerik.Web.UI.GridGroupByField @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridGroupByField();
            @__ctrl.FieldName = "TemplateName";
            @__ctrl.HeaderText = "Category";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::Telerik.Web.UI.GridGroupByFieldList __ctrl) {
            global::Telerik.Web.UI.GridGroupByField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridGroupByField __BuildControl__control11() {
            Telerik.Web.UI.GridGroupByField @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridGroupByField();
            @__ctrl.FieldName = "TemplateName";
            @__ctrl.SortOrder = Telerik.Web.UI.GridSortOrder.None;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::Telerik.Web.UI.GridGroupByFieldList __ctrl) {
            global::Telerik.Web.UI.GridGroupByField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridGroupByExpression __BuildControl__control7() {
            LorriLia.Component.Web.UI.OCGridGroupByExpression @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridGroupByExpression();
            this.__BuildControl__control8(@__ctrl.SelectFields);
            this.__BuildControl__control10(@__ctrl.GroupByFields);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::Telerik.Web.UI.GridGroupByExpressionCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCGridGroupByExpression @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control13() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "templateId";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control14() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "accountId";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control17() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the grid binds a row. Eval reads Name, Category and TemplateId from that row's
        /// data item. The link text comes from GetName(Name, Category), and the link target comes
        /// from GetNavigateUrl(TemplateId, Name). Convert.ToString turns a null result into an
        /// empty string.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            // The link's BindingContainer is the grid row it sits in. The cast throws
            // InvalidCastException if the link is bound outside a GridItem.
            Container = ((global::Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer))));
            @__ctrl.Text = System.Convert.ToString(this.GetName(this.Eval("Name"), this.Eval("Category")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetNavigateUrl(this.Eval("TemplateId"), this.Eval("Name")), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control15() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            @__ctrl.HeaderText = "Name";
            @__ctrl.Groupable = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control18() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "description";
            @__ctrl.HeaderText = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control21() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                ");
            @__ctrl.SetStaticString(1, "\r\n                            ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs per row. It fills the single bound slot with GetMode(isHtml, isActive), converted
        /// to a string in the current culture. A null result becomes an empty string.
        /// </summary>
        public void __DataBind__control21(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer))));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetMode(this.Eval("isHtml"), this.Eval("isActive")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control21();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control19() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), null);
            @__ctrl.HeaderText = "Mode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control25() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypPreview";
            @__ctrl.ToolTip = "Preview this template";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <i class=\"icon-oc-default-preview HyperLinkIcon\"></i>\r\n                                    "));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control25);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs per row and sets the preview target from GetPreviewLink(templateId), read from the
        /// row's data item.
        /// </summary>
        public void __DataBinding__control25(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer))));
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetPreviewLink(this.Eval("templateId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control26() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypEdit";
            @__ctrl.ToolTip = "Edit this template";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <i class=\"icon-oc-edit HyperLinkIcon\"></i>\r\n                                    "));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same GetNavigateUrl call as the Name link, so the template name and the edit
        /// icon lead to the same URL for a given row.
        /// </summary>
        public void __DataBinding__control26(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer))));
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetNavigateUrl(this.Eval("templateId"), this.Eval("Name")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControl__control24() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iconsPanel";
            @__ctrl.CssClass = "nowrap";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control22() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23), null);
            @__ctrl.HeaderText = "Actions";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            __ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl4;
            @__ctrl4 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.__BuildControl__control19();
            __ctrl.Add(@__ctrl5);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl6;
            @__ctrl6 = this.__BuildControl__control22();
            __ctrl.Add(@__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::Telerik.Web.UI.GridTableView __ctrl) {
            __ctrl.GroupLoadMode = Telerik.Web.UI.GridGroupLoadMode.Client;
            this.__BuildControl__control6(__ctrl.GroupByExpressions);
            this.__BuildControl__control12(__ctrl.Columns);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(global::Telerik.Web.UI.GridSelecting __ctrl) {
            __ctrl.AllowRowSelect = true;
            __ctrl.UseClientSelectColumnOnly = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(global::Telerik.Web.UI.GridClientSettings __ctrl) {
            __ctrl.AllowGroupExpandCollapse = true;
            __ctrl.ReorderColumnsOnClient = false;
            __ctrl.AllowDragToGroup = false;
            __ctrl.AllowColumnsReorder = false;
            __ctrl.EnableRowHoverStyle = true;
            this.__BuildControl__control28(__ctrl.Selecting);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdTemplate() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdTemplate = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdTemplate";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.ShowGroupPanel = false;
            this.__BuildControl__control5(@__ctrl.MasterTableView);
            this.__BuildControl__control27(@__ctrl.ClientSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblNoResult() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNoResult = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNoResult";
            @__ctrl.Visible = false;
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "No Templates";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.general_template_list_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Emits a style rule that zeroes RadButton margins. It also emits a displayPreview
            // script that passes a URL to windowOpen with a 750 by 550 window at position 100,100,
            // toolbar and location hidden, scrollbars on.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<style>\r\n    .RadButton {\r\n    margin: 0px !important; \r\n}\r\n</style>\r\n<script language=\"javascript\">\r\n    function displayPreview(url) {\r\n        prop = \'toolbar=0,location=0,scrollbars=1,height=550,width=750,left=100,top=100\';\r\n        windowOpen(url, \'template\', prop).focus();\r\n    }\r\n</script>\r\n<table class=\"topgap\">\r\n    <tr>\r\n        <td>\r\n            "));
            global::ASP.usercontrol_notify_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlnotify();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>Sender for automated emails\r\n                        "));
            global::ASP.usercontrol_tooltip_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControltoolTip();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Telerik.Web.UI.RadTextBox @__ctrl4;
            @__ctrl4 = this.__BuildControltxtSenderName();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              "));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllblSenderName();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Telerik.Web.UI.RadTextBox @__ctrl7;
            @__ctrl7 = this.__BuildControltxtSenderEmail();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             "));
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControllblSenderEmail();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"d-inline-block p-l-16 v-align-top\">\r\n                "));
            LorriLia.Component.Web.UI.OcButton @__ctrl9;
            @__ctrl9 = this.__BuildControlimgSave();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </td>\r\n    </tr>\r\n\r\n    <tr>\r\n        <td class=\"p-t-12 p-b-4 oc-subheader\">Email Template List</td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            LorriLia.Component.Web.UI.OCGrid @__ctrl10;
            @__ctrl10 = this.__BuildControlgrdTemplate();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.__BuildControllblNoResult();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_list_ascx_123f1a92 class.
    ///Used by the Fast Object Creation mechanism to create instances of the List class faster
    ///than Activator.CreateInstance can.
    ///</summary>
    internal class FastObjectFactory_app_web_list_ascx_123f1a92 {
        
        /// <summary>
        /// Private, so this class is never instantiated from outside. It only carries its static
        /// Create method.
        /// </summary>
        private FastObjectFactory_app_web_list_ascx_123f1a92() {
        }
        
        /// <summary>
        /// Creates the control with its parameterless constructor, which sets the virtual path. The
        /// control tree is added afterwards through FrameworkInitialize.
        /// </summary>
        private static object Create_ASP_general_template_list_ascx() {
            return new ASP.general_template_list_ascx();
        }
    }
}
