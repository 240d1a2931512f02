#pragma warning disable 1591

namespace ASP {
    
    /// <summary>
    /// Page class for the template list popup. It builds the control tree in code, on top of the
    /// List base class, and takes session access through IRequiresSessionState.
    /// </summary>
    public class general_template_list_aspx : LorriLia.General.Template.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_flomenu_ascx __BuildControlflo() {
            // This creates the menu user control and stores it in the "flo" field.
            usercontrol_flomenu_ascx @__ctrl;
            @__ctrl = new usercontrol_flomenu_ascx();
            // The page field is assigned before InitializeAsUserControl, so the field already
            // refers to this instance while the control initializes.
            this.flo = @__ctrl;
            // InitializeAsUserControl runs the user control's own initialization against this
            // page. It has to come before the control is added to the tree.
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "flo";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotify() {
            usercontrol_notify_ascx @__ctrl;
            // The notify user control is created the same way, and its ID is set last.
            @__ctrl = new usercontrol_notify_ascx();
            this.notify = @__ctrl;
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "notify";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_tooltip_ascx __BuildControltoolTip() {
            usercontrol_tooltip_ascx @__ctrl;
            // The tooltip user control is created the same way, and its ID is set last.
            @__ctrl = new usercontrol_tooltip_ascx();
            this.toolTip = @__ctrl;
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "toolTip";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Setting TemplateControl makes relative paths and resources resolve against this
            // page.
            @__ctrl.TemplateControl = this;
            // The theme skin is applied first, so the explicit Text, Width and ID set after it
            // override skin values.
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.Text = "Name:";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTextBox __BuildControltxtSenderName() {
            Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTextBox();
            this.txtSenderName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "txtSenderName";
            // Both sender text boxes are 250 pixels wide, so the name and email inputs line up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.Text = "Email:";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTextBox __BuildControltxtSenderEmail() {
            Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTextBox();
            this.txtSenderEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "txtSenderEmail";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlimgSave() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.imgSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "imgSave";
            // View state is off for this button. Its text and icon are rebuilt from these settings
            // on every request, not restored from view state.
            @__ctrl.EnableViewState = false;
            // "~" resolves against the application root, so the icon path does not depend on this
            // page's folder.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.png";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridGroupByField __BuildControl__control8() {
            Telerik.Web.UI.GridGroupByField @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridGroupByField();
            // The select field shows the TemplateName value under the header "Category" in each
            // group header.
            @__ctrl.FieldName = "TemplateName";
            @__ctrl.HeaderText = "Category";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(Telerik.Web.UI.GridGroupByFieldList __ctrl) {
            Telerik.Web.UI.GridGroupByField @__ctrl1;
            // The single group field built above is added to the select list.
            @__ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridGroupByField __BuildControl__control10() {
            Telerik.Web.UI.GridGroupByField @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridGroupByField();
            // The page groups by the same TemplateName field. SortOrder None keeps the groups in
            // the order the data source returns them.
            @__ctrl.FieldName = "TemplateName";
            @__ctrl.SortOrder = Telerik.Web.UI.GridSortOrder.None;
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(Telerik.Web.UI.GridGroupByFieldList __ctrl) {
            Telerik.Web.UI.GridGroupByField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridGroupByExpression __BuildControl__control6() {
            LorriLia.Component.Web.UI.OCGridGroupByExpression @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridGroupByExpression();
            // SelectFields controls what the group header shows. GroupByFields controls how the
            // rows are split.
            this.__BuildControl__control7(@__ctrl.SelectFields);
            this.__BuildControl__control9(@__ctrl.GroupByFields);
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(Telerik.Web.UI.GridGroupByExpressionCollection __ctrl) {
            LorriLia.Component.Web.UI.OCGridGroupByExpression @__ctrl1;
            // Only one group-by expression is added, so rows are grouped on one level only.
            @__ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control12() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "templateId";
            // This column is not shown, but its value is still bound with the row.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control13() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "accountId";
            // This column is hidden like templateId. It carries the row's accountId without
            // displaying it.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control16() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control16);
            return @__ctrl;
        }
        
        public void __DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            // Container is the grid item that owns this link. The row data is reached through
            // Eval, not through this variable.
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The link text comes from both Name and Category, and the link URL from TemplateId
            // and Name. Both values are read from the row currently being bound.
            @__ctrl.Text = System.Convert.ToString(this.GetName(this.Eval("Name"), this.Eval("Category")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetNavigateUrl(this.Eval("TemplateId"), this.Eval("Name")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The whitespace literals match the markup layout around the link and only affect
            // rendered spacing.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control14() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // A null extract method means this template binds one way only. No values are read
            // back from it on postback.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15), null);
            @__ctrl.HeaderText = "Name";
            // This is the only column marked groupable.
            @__ctrl.Groupable = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control17() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "description";
            @__ctrl.HeaderText = "Description";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control20() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // There are two static strings and one bound slot. The output is the first string,
            // then the mode text, then the second string.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control20);
            return @__ctrl;
        }
        
        public void __DataBind__control20(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Mode text is derived from isHtml and isActive together. It fills slot 0, which sits
            // between static strings 0 and 1.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetMode(this.Eval("isHtml"), this.Eval("isActive")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control18() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19), null);
            @__ctrl.HeaderText = "Mode";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control24() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(Page);
            // "hypPreview" and "hypEdit" are repeated in every row. The IDs stay unique because
            // each row is its own naming container.
            @__ctrl.ID = "hypPreview";
            @__ctrl.ToolTip = "Preview this template";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
            return @__ctrl;
        }
        
        public void __DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The preview link is built from templateId alone.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetPreviewLink(this.Eval("templateId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control25() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "hypEdit";
            @__ctrl.ToolTip = "Edit this template";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control25);
            return @__ctrl;
        }
        
        public void __DataBinding__control25(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The edit link uses the same URL builder as the Name link, so the two point to the
            // same place for a given row.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetNavigateUrl(this.Eval("templateId"), this.Eval("Name")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControl__control23() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            // "iconsPanel" groups the preview and edit links so they can be reached or hidden
            // together by ID within a row.
            @__ctrl.ID = "iconsPanel";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control21() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22), null);
            @__ctrl.HeaderText = "Actions";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(Telerik.Web.UI.GridColumnCollection __ctrl) {
            // The column order is: the hidden templateId and accountId, then Name, Description,
            // Mode and Actions.
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl1);
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control13();
            __ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl3);
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl4;
            @__ctrl4 = this.__BuildControl__control17();
            __ctrl.Add(@__ctrl4);
            Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl5);
            Telerik.Web.UI.GridTemplateColumn @__ctrl6;
            @__ctrl6 = this.__BuildControl__control21();
            __ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(Telerik.Web.UI.GridTableView __ctrl) {
            // With client load mode, every group's rows are sent to the browser. Expanding or
            // collapsing a group then needs no postback, which goes with AllowGroupExpandCollapse
            // below.
            __ctrl.GroupLoadMode = Telerik.Web.UI.GridGroupLoadMode.Client;
            // Group expressions are added before the columns, so grouping applies to the rows as
            // they are bound.
            this.__BuildControl__control5(__ctrl.GroupByExpressions);
            this.__BuildControl__control11(__ctrl.Columns);
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(Telerik.Web.UI.GridSelecting __ctrl) {
            // Rows can be selected by clicking anywhere on them, not only through a select column.
            __ctrl.AllowRowSelect = true;
            __ctrl.UseClientSelectColumnOnly = false;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(Telerik.Web.UI.GridClientSettings __ctrl) {
            __ctrl.AllowGroupExpandCollapse = true;
            // Column order is fixed on both client and server. The columns keep the order in which
            // they are added below.
            __ctrl.ReorderColumnsOnClient = false;
            // Drag-to-group is off and the group panel is hidden, so users cannot change the
            // grouping. The only grouping is the expression set here.
            __ctrl.AllowDragToGroup = false;
            __ctrl.AllowColumnsReorder = false;
            __ctrl.EnableRowHoverStyle = true;
            this.__BuildControl__control27(__ctrl.Selecting);
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdTemplate() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "grdTemplate";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.ShowGroupPanel = false;
            this.__BuildControl__control4(@__ctrl.MasterTableView);
            this.__BuildControl__control26(@__ctrl.ClientSettings);
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblNoResult() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNoResult = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "lblNoResult";
            // The label starts hidden. It appears only when something later sets Visible to true,
            // and then it shows "No Templates" in bold.
            @__ctrl.Visible = false;
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "No Templates";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlimgCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.imgCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "imgCancel";
            // Like Save, Cancel keeps no view state. Its text and icon come from these settings on
            // every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcontHome(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // This is the first markup slice: 354 characters from offset 0. The next slice starts
            // exactly where this one ends.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 354, true));
            usercontrol_flomenu_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlflo();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Static markup is interleaved with controls in rendering order. Reordering these
            // calls moves controls across table cells.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            usercontrol_notify_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlnotify();
            @__parser.AddParsedSubObject(@__ctrl2);
            // This takes 257 characters from offset 354, so it ends at 611, where the third slice
            // begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(354, 257, true));
            usercontrol_tooltip_ascx @__ctrl3;
            @__ctrl3 = this.__BuildControltoolTip();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </h6>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding: 0 0 10px 10px\">\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Telerik.Web.UI.RadTextBox @__ctrl5;
            @__ctrl5 = this.__BuildControltxtSenderName();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The non-breaking spaces keep a fixed gap between the name box and the Email label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;&nbsp;\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Telerik.Web.UI.RadTextBox @__ctrl7;
            // Save is added right after the email box, so both sender fields and the button render
            // in one row.
            @__ctrl7 = this.__BuildControltxtSenderEmail();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                            "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl8;
            @__ctrl8 = this.__BuildControlimgSave();
            @__parser.AddParsedSubObject(@__ctrl8);
            // This takes 504 characters from offset 611, so the resource must hold at least 1115
            // characters. Editing the surrounding markup shifts all three offsets together.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(611, 504, true));
            LorriLia.Component.Web.UI.OCGrid @__ctrl9;
            // The grid is added after Save and before the no-result label.
            @__ctrl9 = this.__BuildControlgrdTemplate();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControllblNoResult();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl11;
            // Cancel is added last, below the grid and the no-result label.
            @__ctrl11 = this.__BuildControlimgCancel();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_template_list_aspx __ctrl) {
            // The master page is set before the content template is added. The "popupContent"
            // content is placed into this master.
            __ctrl.MasterPageFile = "~/general/popup.master";
            // Culture is set before any control is created, so controls built after it format text
            // with the request culture.
            this.InitializeCulture();
            // "popupContent" must match a ContentPlaceHolder ID in popup.master, or the content
            // has nowhere to render.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcontHome)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must run before the tree is built, because CreateResourceBasedLiteralControl
            // reads slices from the resource set here.
            base.SetStringResourcePointer(general_template_list_aspx.@__stringResource, 0);
            // This builds the tree before the file dependencies are attached. Both steps happen
            // before any lifecycle event.
            this.__BuildControlTree(this);
            // File dependencies are attached last, after the tree is built.
            this.AddWrappedFileDependencies(general_template_list_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // ASP.NET checks this fixed value against posted view state. View state saved by a
            // page with a different hash is not accepted.
            return -1702690355;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // This cast assumes the profile in use is a DefaultProfile. Any other profile type
                // throws here.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// This returns false, so Page_Load-style methods are not wired up by name. Handlers must
        /// be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        protected global_asax ApplicationInstance {
            get {
                // This cast assumes the application instance is global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_template_list_aspx() {
            // The virtual path is the page's identity for resolving "~" URLs and relative paths.
            this.AppRelativeVirtualPath = "~/General/Template/List.aspx";
            // The string resource and the dependency list are static. They are read on the first
            // construction only and then shared by every later instance of the page.
            if ((general_template_list_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[7];
                dependencies[0] = "~/General/Template/List.aspx";
                dependencies[1] = "~/General/menus.ascx";
                dependencies[2] = "~/general/popup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                dependencies[6] = "~/UserControl/ToolTip.ascx";
                // If any of these seven files changes, the page is rebuilt. The master page and
                // every user control the markup pulls in must stay in this list.
                general_template_list_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                general_template_list_aspx.@__initialized = true;
            }
        }
    }
}

namespace __ASP {
    
    /// <summary>
    /// 這個類別會提供 ASPX 頁面標記物件
    /// </summary>
    internal class FastObjectFactory_app_web_list_aspx_123f1a92 {
        
        /// <summary>
        /// The constructor is private, so this holder cannot be instantiated. Only its static
        /// factory is used.
        /// </summary>
        private FastObjectFactory_app_web_list_aspx_123f1a92() {
        }

        /// <summary>
        /// 此方法會建立指定分頁的新執行個體。
        /// </summary>
        private static object Create_ASP_general_template_list_aspx() {
            ASP.general_template_list_aspx @__obj;
            // This creates the page directly with new each time. Every request gets a fresh
            // instance.
            @__obj = new ASP.general_template_list_aspx();
            return @__obj;
        }
    }
}
#pragma warning restore 1591
