/*
 * Builds and renders the rule group grid user control on top of
 * LorriLia.General.Rules.RuleGroupGrid. FrameworkInitialize calls __BuildControlTree, which
 * creates seven top-level children in a fixed order and stores each in a same-named inherited
 * field: a hidden group-name literal, an add button, a div, a hidden run-all link, the rules grid
 * and two modal windows. Grid columns get per-row templates whose DataBinding handlers read name,
 * rule_id and enabled from the current row with Eval and pass them to inherited helpers such as
 * GetTriggerText and GetStatus. A render delegate writes styles, client script and a table layout,
 * and places each child by its index in Controls. Because of that, the add order and the render
 * indexes must stay in step.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// general_rules_rulegroupgrid_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_rulegroupgrid_ascx : LorriLia.General.Rules.RuleGroupGrid {
        
        /// <summary>
        /// Static flag shared by every instance of this control type. The first constructor call
        /// flips it to true, and later constructions see it already set and skip the assignment.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_rules_rulegroupgrid_ascx() {
            // Ties the control to its markup path, so relative URLs and template resolution work
            // from the control's own folder rather than from the hosting page's folder.
            this.AppRelativeVirtualPath = "~/General/Rules/RuleGroupGrid.ascx";
            // Only the first construction in the application domain enters this branch, because
            // the flag is static and is never reset here.
            if ((global::ASP.general_rules_rulegroupgrid_ascx.@__initialized == false)) {
                global::ASP.general_rules_rulegroupgrid_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Exposes the request's profile as DefaultProfile. The explicit cast throws
        /// InvalidCastException if Context.Profile holds some other profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of handlers such as Page_Load. Any lifecycle
        /// handler in the base class must therefore be attached explicitly, or it will never run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the site's global_asax type. The cast fails with
        /// InvalidCastException if the application instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the group-name literal that ends up as Controls[0]. It starts hidden, so nothing
        /// renders inside the heading until other code sets it visible and gives it text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlruleGroupName() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line 3 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            // Assigning the field before the rest of the setup lets base-class code reach this
            // same instance by name.
            this.ruleGroupName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ruleGroupName";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Add Rule button's content with an icon element and the caption. The button
        /// renders this markup in place of a plain text label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                                <i class=\"icon-oc-add buttonIcon\"></i>Add Rule" +
                    "&nbsp;\r\n                            ");
            __parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the Add Rule button, which becomes Controls[1]. Its click is handled entirely in
        /// the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlhypAddRules() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            
            #line 14 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            this.hypAddRules = @__ctrl;
            
            #line default
            #line hidden
            // The theme skin is applied before the explicit properties below are set, so each
            // explicit value overrides whatever the skin sets for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The content template is invoked each time the button instantiates its content, which
            // calls __BuildControl__control2 to add the icon-and-text literal.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "hypAddRules";
            @__ctrl.Primary = true;
            // With view state and AutoPostBack both off, a click does not post back. The state of
            // this button is not carried between requests.
            @__ctrl.EnableViewState = false;
            @__ctrl.AutoPostBack = false;
            // Names the client-side function the button calls as the click starts. That function
            // must exist in the page's script at run time.
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.SetAttribute("alternatetext", "Add Rule");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an empty inline-block div, which becomes Controls[2] and is rendered in the
        /// right-floated area next to the run-all link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgrun() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 17 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            this.imgrun = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "imgrun";
            @__ctrl.Attributes["class"] = "d-inline-block";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the run-all link, which becomes Controls[3]. It starts hidden, so it only appears
        /// once other code sets Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllbExecAll() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 21 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            this.lbExecAll = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbExecAll";
            @__ctrl.Visible = false;
            // A click would raise a Command event with the name ExecuteAll. In practice the client
            // handler below returns false first, so the postback does not happen.
            @__ctrl.CommandName = "ExecuteAll";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel));
            // myFunction, written out by the render method, finds the confirmation window by its
            // ClientID, shows it, and returns false. Returning false cancels the link's postback,
            // so the server only hears from the user through the window's Yes/No buttons.
            @__ctrl.OnClientClick = "return myFunction();";
            @__ctrl.Text = "Run All Rules";
            @__ctrl.ToolTip = "Executes All Rules In this Group";
            return @__ctrl;
        }
        
        /// <summary>
        /// First grid column. It binds each row's index field as plain text, keeps it on one line,
        /// and aligns it to the top of the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control5() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            
            #line 37 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.ItemStyle.Wrap = false;
            
            #line default
            #line hidden
            @__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            @__ctrl.DataField = "index";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row name hyperlink. A new instance is built for every grid row the
        /// template is instantiated into.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control8() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 43 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            // Points the link at this control, so template-relative resolution and the Eval calls
            // in its binding handler work against this control.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypName";
            // Attaching the handler here means the link's text is only filled when the grid
            // data-binds its rows.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link text from the row's name field. Eval reads the current data item of the
        /// binding in progress, so calling it outside a DataBind pass throws. A DBNull or null name
        /// converts to an empty string, so the link renders with no text.
        /// </summary>
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink target;
            target = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            
            #line 43 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(((global::System.Web.UI.WebControls.HyperLink)(target)).BindingContainer));
            
            #line default
            #line hidden
            target.Text = global::System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the Name column. It adds a whitespace literal, the hyperlink and
        /// a closing whitespace literal, so each cell gets three child controls in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Name column. Its header sorts by name, and each row's cell content comes from the
        /// template rather than from DataField alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control6() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 42 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            // The null second argument means no values are extracted back out of the template. The
            // column only displays data and supplies nothing for two-way binding.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7), null);
            
            #line default
            #line hidden
            @__ctrl.SortExpression = "name";
            @__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            @__ctrl.DataField = "name";
            // Fixes the Name header at 200 pixels. The three text columns that follow use 300
            // pixels each.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HeaderText = "Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with two static strings and one data-bound slot, rendered as static 0, bound 0,
        /// static 1. For example, a trigger text of "On save" renders as a newline plus indent,
        /// then "On save", then a newline plus a shorter indent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control11() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 55 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills bound slot 0 with the inherited GetTriggerText result for the row's rule_id.
        /// Convert.ToString with CurrentCulture formats any non-string result by the request's
        /// culture, and a null result becomes an empty string.
        /// </summary>
        public void __DataBind__control11(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl target;
            target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            
            #line 55 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(((global::System.Web.UI.DataBoundLiteralControl)(target)).BindingContainer));
            
            #line default
            #line hidden
            target.SetDataBoundString(0, global::System.Convert.ToString(this.GetTriggerText(this.Eval("rule_id")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Trigger cell template. Its only child is the data-bound literal, so the cell holds just
        /// the indented trigger text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control11();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Trigger column. Wrapping is enabled so long trigger descriptions break onto several
        /// lines within the 300-pixel header width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control9() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 54 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10), null);
            
            #line default
            #line hidden
            @__ctrl.ItemStyle.Wrap = true;
            @__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HeaderText = "Trigger";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same two-static, one-bound layout as the trigger literal, used for the Conditions cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control14() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 63 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the inherited GetConditionText result for the row's rule_id into bound slot 0.
        /// The value is formatted by the current culture.
        /// </summary>
        public void __DataBind__control14(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl target;
            target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            
            #line 63 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(((global::System.Web.UI.DataBoundLiteralControl)(target)).BindingContainer));
            
            #line default
            #line hidden
            target.SetDataBoundString(0, global::System.Convert.ToString(this.GetConditionText(this.Eval("rule_id")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Conditions cell template. It holds just the data-bound literal built above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control14();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Conditions column. It wraps text, aligns to the top, and is 300 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control12() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 62 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13), null);
            
            #line default
            #line hidden
            @__ctrl.ItemStyle.Wrap = true;
            @__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HeaderText = "Conditions";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same two-static, one-bound layout as above, used for the Actions cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control17() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 71 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the inherited GetActionsText result for the row's rule_id into bound slot 0.
        /// </summary>
        public void __DataBind__control17(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl target;
            target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            
            #line 71 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(((global::System.Web.UI.DataBoundLiteralControl)(target)).BindingContainer));
            
            #line default
            #line hidden
            target.SetDataBoundString(0, global::System.Convert.ToString(this.GetActionsText(this.Eval("rule_id")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Actions cell template. It holds just the data-bound literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control17();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Actions column, configured like the Trigger and Conditions columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control15() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 70 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            
            #line default
            #line hidden
            @__ctrl.ItemStyle.Wrap = true;
            @__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HeaderText = "Actions";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same literal layout as above, used for the Status cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control20() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 79 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other text columns, this handler passes the row's enabled field, not rule_id,
        /// to the inherited GetStatus helper. The helper's result is the only text in the cell.
        /// </summary>
        public void __DataBind__control20(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl target;
            target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            
            #line 79 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(((global::System.Web.UI.DataBoundLiteralControl)(target)).BindingContainer));
            
            #line default
            #line hidden
            target.SetDataBoundString(0, global::System.Convert.ToString(this.GetStatus(this.Eval("enabled")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control20();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Status column. It keeps text on one line and centers both the header and the cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control18() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 78 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19), null);
            
            #line default
            #line hidden
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            @__ctrl.HeaderText = "Status";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row edit link. No NavigateUrl is set here, so any target has to be assigned per row
        /// after binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control23() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 90 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlEdit";
            @__ctrl.ToolTip = "Edit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row delete link. Its Command bubbles up to the containing grid with the name
        /// removeRule, which is how a grid command handler can tell which row and which action
        /// fired.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control24() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 94 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemove";
            // Written as a raw style attribute. The !important rule overrides any border that the
            // skin or stylesheets give the link.
            @__ctrl.Attributes["Style"] = "border: 0px !important";
            @__ctrl.ToolTip = "Delete this rule";
            @__ctrl.CommandName = "removeRule";
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row run link. It starts hidden and raises runRule when shown and clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control25() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 98 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnExecute";
            @__ctrl.Visible = false;
            @__ctrl.ToolTip = "Run this rule now";
            @__ctrl.CommandName = "runRule";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second hidden per-row link. It shares the runRule command name and tooltip with
        /// btnExecute, so a handler keyed only on CommandName treats a click on either one the same
        /// way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control26() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 102 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnExecuteAll";
            @__ctrl.Visible = false;
            @__ctrl.ToolTip = "Run this rule now";
            @__ctrl.CommandName = "runRule";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last column's cell for each row. It interleaves whitespace literals with the
        /// edit link, delete link, run link and second run link, in that order, so each row's cell
        /// has nine child controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.LinkButton @__ctrl8;
            @__ctrl8 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __parser.AddParsedSubObject(@__ctrl9);
        }
        
        /// <summary>
        /// Action-button column. It has an empty header and no wrapping, so the buttons stay on one
        /// line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control21() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 89 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22), null);
            
            #line default
            #line hidden
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            @__ctrl.HeaderText = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven columns to the grid in display order, left to right: index, Name,
        /// Trigger, Conditions, Actions, Status and the button column. Reordering these calls
        /// reorders the columns on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl4;
            @__ctrl4 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl5);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl6;
            @__ctrl6 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl6);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl7;
            @__ctrl7 = this.__BuildControl__control21();
            __ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Configures the grid's master table before its columns are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::Telerik.Web.UI.GridTableView __ctrl) {
            
            #line 36 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            // Text the grid shows when there are no rows. The two non-breaking spaces indent the
            // message so that HTML whitespace collapsing does not remove the indent.
            __ctrl.NoMasterRecordsText = "\u00A0\u00A0No rules to display";
            
            #line default
            #line hidden
            this.__BuildControl__control4(__ctrl.Columns);
        }
        
        /// <summary>
        /// Builds the rules grid, which becomes Controls[4].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdRules() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            
            #line 28 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            this.grdRules = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdRules";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.ShowHeader = true;
            @__ctrl.CellPadding = 4;
            // Entries in Attributes are written as a raw HTML attribute named
            // rowstyle-verticalalign on the rendered element, not applied as a row style property.
            @__ctrl.Attributes["rowstyle-verticalalign"] = "Top";
            // Columns are added to MasterTableView, the top-level table of the grid, which is
            // where its rows are displayed.
            this.__BuildControl__control3(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the modal rule window, which becomes Controls[5]. The openRadWindow script sets
        /// its title and URL before showing it and centering it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadWindow __BuildControlRuleWindow() {
            global::Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWindow();
            
            #line 43 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            this.RuleWindow = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RuleWindow";
            @__ctrl.Modal = true;
            // Only close and move are enabled, so the user cannot resize, minimize or maximize the
            // window.
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(800D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.KeepInScreenBounds = true;
            // When the window closes, RadWindowClose reassigns window.location to itself. This
            // reloads the page, so the grid reflects any change made inside the window.
            @__ctrl.OnClientClose = "RadWindowClose";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the Yes button: a tick icon and the caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-tick buttonIcon\"></i>Yes" +
                    "&nbsp;\r\n                        ");
            __parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the Yes button. It is only created when the confirmation window's content
        /// template runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnYes() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            
            #line 56 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            // The btnYes field stays null until the confirmation window instantiates its content
            // template, because this is the only place it is assigned.
            this.btnYes = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28));
            @__ctrl.ID = "btnYes";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the No button: an icon and the caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-delete buttonIcon\"></i>No&nbsp;\r\n" +
                    "                        ");
            __parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the No button. Like btnYes, the btnNo field is set only when the confirmation
        /// window's template runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnNo() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            
            #line 61 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            this.btnNo = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control29));
            @__ctrl.ID = "btnNo";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the confirmation window. It builds a two-row table that asks about removing
        /// existing role permissions before the rules run, with Yes in a centered cell and No in
        /// the next cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n        <table style=\"padding: 15px;\">\r\n            <tr>" +
                    "\r\n                <td colspan=\"2\">Do you want to remove all existing r" +
                    "ole permissions before running the rules? " +
                    "\r\n                </td>\r\n            </tr>\r\n            <tr>" +
                    "\r\n                <td style=\"text-align: center; padding-top: 15px;\">" +
                    "\r\n                    ");
            // The opening table markup has to be added before the Yes button so that the button
            // renders inside the first cell of the second row.
            __parser.AddParsedSubObject(@__ctrl1);
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnYes();
            __parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"pa" +
                    "dding-top: 15px;\">\r\n                    ");
            __parser.AddParsedSubObject(@__ctrl3);
            global::LorriLia.Component.Web.UI.OcButton @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnNo();
            __parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n" +
                    "    ");
            __parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Builds the run-all confirmation window, which becomes Controls[6]. myFunction opens it
        /// from the browser through its ClientID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadWindow __BuildControlradRullAllRulesWindow() {
            global::Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWindow();
            
            #line 53 "C:\WorkingCopy\Web\General\Rules\rulegroupgrid.ascx"
            this.radRullAllRulesWindow = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27));
            @__ctrl.ID = "radRullAllRulesWindow";
            @__ctrl.Modal = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            // With no status bar and no title bar, the window has no built-in close control. The
            // Yes and No buttons inside it are how the user leaves it.
            @__ctrl.VisibleStatusbar = false;
            @__ctrl.VisibleTitlebar = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven top-level children in a fixed order that gives them Controls indexes 0
        /// through 6. __Render__control1 renders by those exact indexes, so inserting, removing or
        /// reordering a child here changes which control appears where.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_rules_rulegroupgrid_ascx __ctrl) {
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControlruleGroupName();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2;
            @__ctrl2 = this.__BuildControlhypAddRules();
            __parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.__BuildControlimgrun();
            __parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.__BuildControllbExecAll();
            __parser.AddParsedSubObject(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl5;
            @__ctrl5 = this.__BuildControlgrdRules();
            __parser.AddParsedSubObject(@__ctrl5);
            global::Telerik.Web.UI.RadWindow @__ctrl6;
            @__ctrl6 = this.__BuildControlRuleWindow();
            __parser.AddParsedSubObject(@__ctrl6);
            global::Telerik.Web.UI.RadWindow @__ctrl7;
            @__ctrl7 = this.__BuildControlradRullAllRulesWindow();
            __parser.AddParsedSubObject(@__ctrl7);
            // Replaces default child rendering with __Render__control1. Children are written only
            // where that method places them.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the static styles and client script, then the layout table. Each child control is
        /// rendered by index at its slot in the layout.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<style type=\"text/css\">\r\n    #confirmBox {\r\n        display: none;" +
                    "\r\n        background-color: #eee;\r\n        border-radius: 5px;" +
                    "\r\n        border: 1px solid #aaa;\r\n        position: fixed;" +
                    "\r\n        width: 300px;\r\n        left: 50%;\r\n        margin-left: -150px;" +
                    "\r\n        padding: 6px 8px 8px;\r\n        box-sizing: border-box;" +
                    "\r\n        text-align: center;\r\n    }\r\n\r\n        #confirmBox .button {" +
                    "\r\n            background-color: #ccc;\r\n            display: inline-block;" +
                    "\r\n            border-radius: 3px;\r\n            border: 1px solid #aaa;" +
                    "\r\n            padding: 2px;\r\n            text-align: center;" +
                    "\r\n            width: 80px;\r\n            cursor: pointer;\r\n        }" +
                    "\r\n\r\n            #confirmBox .button:hover {\r\n                background-color: #ddd;" +
                    "\r\n            }\r\n\r\n        #confirmBox .message {\r\n            text-align: left;" +
                    "\r\n            margin-bottom: 8px;\r\n        }\r\n\r\n    #radRullAllRulesWindow {" +
                    "\r\n        overflow: scroll;\r\n        overflow-x: hidden;\r\n        overflow-y: hidden;" +
                    "\r\n    }\r\n\r\n    .RadForm h4.rfdHeading {\r\n        padding-top: 5px;" +
                    "\r\n        font-weight: bold;\r\n        font-size: unset;\r\n    }\r\n</style>" +
                    "\r\n<script language=\"javascript\" type=\"text/javascript\">" +
                    "\r\n    function openRadWindow(url, title) {\r\n        var oWnd = $find(\'");
            // Inserts the rule window's ClientID into the script, so $find locates the window even
            // when naming containers prefix its ID.
            __w.Write(((System.Web.UI.Control)(this.RuleWindow)).ClientID);
            __w.Write("\');\r\n        oWnd.SetTitle(title);\r\n        oWnd.set_visibleStatusbar(false);" +
                    "\r\n        oWnd.setUrl(url);\r\n        oWnd.show();\r\n        oWnd.center(1, 1);" +
                    "\r\n        return false;\r\n    }\r\n\r\n    function RadWindowClose(sender, args) {" +
                    "\r\n        window.location = window.location;\r\n    }" +
                    "\r\n\r\n    function myFunction() {\r\n        var oWnd = $find(\'");
            // Inserts the confirmation window's ClientID, so myFunction shows that window and
            // returns false, which cancels the run-all link's postback.
            __w.Write(((System.Web.UI.Control)(this.radRullAllRulesWindow)).ClientID);
            __w.Write("\');\r\n        oWnd.show();\r\n        return false;\r\n    }\r\n\r\n</script>" +
                    "\r\n<div class=\"m-b-24\">\r\n    <fieldset style=\"border-radius: unset; margin-left: 0\">" +
                    "\r\n        <table class=\"p-b-24 p-t-8 p-l-8\">\r\n            <tr>" +
                    "\r\n                <td class=\"p-b-16 p-l-8 screen-description\">" +
                    "\r\n                    ");
            // Writes the ruleDescription member, inherited from RuleGroupGrid, directly into the
            // description cell without any encoding.
            __w.Write(this.ruleDescription);
            __w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>" +
                    "\r\n                <td colspan=\"2\" class=\"p-l-8 p-b-8\">" +
                    "\r\n                    <div class=\"f-left\">" +
                    "\r\n                        <h4 style=\"margin: 0px !important; border-bottom: 0 !important;\">" +
                    "\r\n                            ");
            // Controls[0] is the group-name literal, rendered inside the heading.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n                        </h4>\r\n                    </div>" +
                    "\r\n                    <div>\r\n                        ");
            // Controls[1] is the Add Rule button.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                    </div>" +
                    "\r\n                    <div class=\"d-inline-block f-right\">\r\n                        ");
            // Controls[2] and Controls[3] are the empty div and the run-all link, which share the
            // right-floated block.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                    </div>\r\n                </td>\r\n            </tr>" +
                    "\r\n\r\n            <tr>\r\n                <td colspan=\"2\" style=\"padding-left: 10px\">" +
                    "\r\n                    ");
            // Controls[4] is the rules grid, placed in the last row of the layout table.
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n                </td>\r\n            </tr>\r\n        </table>" +
                    "\r\n    </fieldset>\r\n</div>\r\n\r\n");
            // The two windows, Controls[5] and Controls[6], render after the fieldset, outside the
            // layout table.
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n\r\n");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n");
        }
        
        /// <summary>
        /// Builds the control tree as soon as the framework initializes the control. The child
        /// controls therefore exist before the later lifecycle stages that load state and raise
        /// events.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and only then are the child controls added.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
