/*
 * Builds the server control tree for a report-listing user control and draws the page around it.
 * The top-level children are a script block, a hidden reset link, a message literal, a Telerik
 * grid of reports and a modal window, added in that order as children 0 to 4. FrameworkInitialize
 * calls the tree builder once per instance. The tree builder then installs a render delegate that
 * writes static table markup around those children by index, so the order of adding and those
 * indexes must stay in step. The grid gets six columns, four of them templates whose per-row
 * controls read fields such as report_id, name and category_id through Eval while rows bind. Link
 * targets, the edit link's visibility and the clone button's command argument come from members of
 * the RdlReportGrid base class, and the clone button's Command event goes to btnClone_Command.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// general_reports_rdlreportgrid_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class general_reports_rdlreportgrid_ascx : LorriLia.General.Reports.RdlReportGrid {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain; only the
        /// constructor reads or writes it, setting it to true on the first construction.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Sets the virtual path of the control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_reports_rdlreportgrid_ascx() {
            // The app-relative path ties this instance to its markup location, and the template
            // source directory used to resolve relative URLs for child controls is taken from it,
            // here ~/General/Reports/.
            this.AppRelativeVirtualPath = "~/General/Reports/RdlReportGrid.ascx";
            // The check and the store are not locked, so two first constructions may both enter
            // the block; the body only stores true, so the result is the same either way.
            if (!@__initialized) {
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the request's profile to DefaultProfile. The cast throws
                // InvalidCastException if the configured profile is another type, and a null
                // profile passes through as null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Control SupportAutoEvents property.
        /// </summary>
        /// <remarks>
        /// This property is used in .NET Framework 4.0 and later.
        /// </remarks>
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off name-based wiring of handlers such as Page_Load for
                // this control. Handlers must therefore be attached explicitly, as the clone
                // button's Command handler is below.
                return false;
            }
        }
        
        /// <summary>
        /// Application Instance.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                // Gives typed access to the running application object; like Profile, the cast
                // throws if the application instance is not a global_asax.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method. It is used to initialize all controls.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptBlock @__BuildControlRadScriptBlock1() {
            
            // Creates the script block that becomes child 0, which the render delegate writes
            // first, ahead of the layout table.
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptBlock();
            // Stored in the base-class field before its ID and content are set, so the field and
            // the tree refer to the same instance.
            this.RadScriptBlock1 = @__ctrl;
            @__ctrl.ID = "RadScriptBlock1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The script defines four browser functions. displayPopupWindow builds a feature
            // string with the given height and width at position 200,200, passes it with the name
            // tasks to windowOpen and focuses the result. openRadWindow calls radopen on the
            // parent frame under the name modalPopUp, so it needs a parent document that defines
            // radopen, then sizes and shows the window. displaySmsPopup loads a URL into a window
            // object passed in. OnClientPageLoad, named below as radWizardWindow's page-load
            // handler, clears the window status after a zero delay, so the clear runs after the
            // current load handling ends.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        function displayPopupWindow(url, height, width) {\r\n            prop = \'toolbar=0,location=0,scrollbars=1,height=\' + height + \',width=\' + width + \',left=200,top=200,resizable=yes\';\r\n            windowOpen(url, \'tasks\', prop).focus();\r\n        }\r\n\r\n        function openRadWindow(url, height, width) {\r\n            var oWnd = window.parent.radopen(url, \'modalPopUp\');\r\n            //debugger;\r\n                    oWnd.setSize(width, height);\r\n                    oWnd.show();\r\n        }\r\n\r\n        function displaySmsPopup(oWnd, url, height, width) {\r\n            oWnd.setUrl(url);\r\n            oWnd.show();\r\n        }\r\n\r\n        function OnClientPageLoad(sender, args) {\r\n            setTimeout(function () {\r\n                sender.set_status(\"\");\r\n            }, 0);\r\n        }\r\n    </script>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method. It is used to initialize all controls.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllnkRecreate() {
            
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lnkRecreate = @__ctrl;
            // The page's stylesheet-theme skin is applied first, so the ID, visibility and tooltip
            // set after it take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkRecreate";
            // Hidden when built, and nothing in this class shows it. It becomes child 1, which is
            // rendered inside the right-floated header div.
            @__ctrl.Visible = false;
            @__ctrl.ToolTip = "Deletes all the reports and recreates them";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The link body is an icon element followed by the caption text; no Click or Command
            // handler is attached to this link in this class.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-refresh buttonIcon\"></i>Reset All Reports\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method. It is used to initialize all controls.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitGrdRpt() {
            
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // Stored in the base-class field so code there can reach the literal that sits
            // directly above the grid as child 2.
            this.litGrdRpt = @__ctrl;
            @__ctrl.ID = "litGrdRpt";
            // Starts with the empty-category message; this class never changes its text or
            // visibility.
            @__ctrl.Text = "*** There are no reports in this category ***";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control6 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control6() {
            
            // Builds the hyperlink for one Report Name cell; a new instance is made every time the
            // template is instantiated for a row.
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            // Makes this user control the template owner, so the link's NavigateUrl is resolved
            // against this control's directory rather than the grid's.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hl1";
            // Text and URL stay empty until DataBind reaches this link, which happens as the grid
            // binds the row that holds it.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control6 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink target;
            // Runs once per row during data binding; sender is that row's own hl1 instance, so
            // each row's link gets that row's values.
            target = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            // The cast requires the link's binding container to be a Telerik GridItem and throws
            // InvalidCastException if it is not.
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Eval reads the name field from the current data item on the page's binding stack,
            // which during row binding is that row's record. A record without a name field makes
            // Eval throw, while null or DBNull becomes an empty string through Convert.ToString,
            // leaving a link with no text.
            target.Text = System.Convert.ToString(this.Eval("name"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The URL comes from the base-class GetreportUrl with the raw report_id value and an
            // empty string as the second argument, whereas the edit link in the Actions column
            // passes rdl_location there.
            target.NavigateUrl = System.Convert.ToString(this.GetreportUrl(this.Eval("report_id"), ""), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control5 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            // Fills one Report Name cell: the hyperlink wrapped in whitespace literals. The
            // template calls this once per row, passing that row's cell container.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            // Each call builds a fresh hyperlink, so rows never share control instances or binding
            // state.
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// BuildControl__control7 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Report Name cells take 30% of the grid width. With Description at 53%, the two
            // percentage columns claim 83%, while Created, Modified and Actions ask for 250 + 250
            // + 110 = 610 fixed pixels.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// BuildControl__control4 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control4() {
            
            // Builds the Report Name column, the first of the six columns the grid receives.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The template calls __BuildControl__control5 for each row. The null second argument
            // gives no value-extraction method, so this template binds one way and returns no
            // edited values.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            @__ctrl.HeaderText = "Report Name";
            // Sorting this column orders by the name field, the same field its link text shows.
            @__ctrl.SortExpression = "name";
            // Styling goes into the ItemStyle object the column already owns rather than a new
            // style object.
            this.@__BuildControl__control7(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control9 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Description cells take 53% of the grid width, the largest share of any column.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(53, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// BuildControl__control8 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control8() {
            
            // A bound column writes the description field as plain cell text; it needs no per-row
            // controls or binding handler in this class.
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "description";
            @__ctrl.HeaderText = "Description";
            @__ctrl.SortExpression = "description";
            // Applies the 53% width to this column's own ItemStyle.
            this.@__BuildControl__control9(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control12 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control12() {
            
            // Caption control for the first line of a Created cell; it has no binding handler, so
            // every row shows the same text.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // Sets this user control as the template owner, as for every control built directly
            // inside a template here.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litCreatedBy";
            @__ctrl.Text = "By";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control13 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control13() {
            
            // Italic label that receives the owner name when its row binds.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            // Skin values from the page theme come first, so the italic font set below overrides
            // any font style in the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCreatedBy";
            @__ctrl.Font.Italic = true;
            // The owner name arrives only through this handler, so the label is empty until the
            // row is data-bound.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control13 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            // Runs per row during binding; sender is that row's lblCreatedBy.
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Reads ownerName from the row's record; null or DBNull gives an empty label, and a
            // record lacking the field makes Eval throw.
            target.Text = System.Convert.ToString(this.Eval("ownerName"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control14 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control14() {
            
            // Caption control for the second line of a Created cell, fixed for every row.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litCreatedOn";
            @__ctrl.Text = "On";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control15 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control15() {
            
            // Italic label for the creation time of the row's report.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCreatedDate";
            @__ctrl.Font.Italic = true;
            // The timestamp is written only by this handler, so nothing shows before binding.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control15 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            // Runs per row during binding; sender is that row's lblCreatedDate.
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Formats with the current culture, so a DateTime shows in that culture's short-date
            // and long-time pattern, and one record can render differently for users with
            // different culture settings.
            target.Text = System.Convert.ToString(this.Eval("createdTimeStamp"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control11 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.Control @__ctrl) {
            // Lays out one Created cell as two lines, By: owner and On: timestamp, with a br
            // literal between them. The colon after each caption sits in the literal that follows
            // it, so the caption controls hold no punctuation.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            // Fresh caption, label, caption and label are built on each call, so each row has its
            // own four controls.
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The br ends the owner line; removing it would put both lines side by side in the
            // non-wrapping cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br/>\r\n                                    "));
            global::System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// BuildControl__control16 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // A fixed 250 pixels, a smaller font and no wrapping keep the By and On lines each on
            // one line; long values widen the cell rather than wrap.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// BuildControl__control10 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control10() {
            
            // Builds the Created column. It has a header but no SortExpression, so, unlike Report
            // Name and Description, it names no field to sort by.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // Each row's cell content is made by __BuildControl__control11, again with no value
            // extraction.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11), null);
            @__ctrl.HeaderText = "Created";
            this.@__BuildControl__control16(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control19 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control19() {
            
            // Caption control for the first line of a Modified cell, fixed for every row.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litModifiedBy";
            @__ctrl.Text = "By";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control20 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control20() {
            
            // Italic label for the name of whoever last changed the report.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblModifiedBy";
            @__ctrl.Font.Italic = true;
            // The name is written only through this handler during row binding.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control20 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            // Runs per row during binding; sender is that row's lblModifiedBy.
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Reads the modifiedBy field, not a field such as ownerName, so the Created and
            // Modified columns draw their names from separate fields.
            target.Text = System.Convert.ToString(this.Eval("modifiedBy"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control21 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control21() {
            
            // Caption control for the second line of a Modified cell, fixed for every row.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litModifiedOn";
            @__ctrl.Text = "On";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control22 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control22() {
            
            // Italic label for the last-modified time.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblModifiedDate";
            @__ctrl.Font.Italic = true;
            // The time is written only through this handler during row binding.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control22 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            // Runs per row during binding; sender is that row's lblModifiedDate.
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Formats modifiedTimeStamp with the current culture, the same way the creation time
            // is formatted; null or DBNull gives an empty label.
            target.Text = System.Convert.ToString(this.Eval("modifiedTimeStamp"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control18 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::System.Web.UI.Control @__ctrl) {
            // Builds one Modified cell with the same two-line By and On layout as the Created
            // cell, using its own controls and fields.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br/>\r\n                                    "));
            global::System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            // The last label holds the time, after the On caption and its colon literal.
            @__ctrl4 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// BuildControl__control23 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Same 250-pixel, smaller-font, non-wrapping style as the Created column, so the two
            // columns line up in width.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// BuildControl__control17 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control17() {
            
            // Builds the Modified column; like Created it sets no SortExpression.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // Each row's content comes from __BuildControl__control18.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18), null);
            @__ctrl.HeaderText = "Modified";
            this.@__BuildControl__control23(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control24 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control24() {
            
            // Hidden bound column for rdl_location. The edit link reads rdl_location through Eval
            // from the data item, not from this column.
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "rdl_location";
            @__ctrl.HeaderText = "rdl_location";
            @__ctrl.SortExpression = "rdl_location";
            // Invisible columns render no cells, so this column adds no width or content to the
            // page.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control28 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control28() {
            
            // Builds the edit link for one Actions cell; its body is an icon and its URL is filled
            // per row.
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            // Skin first, then the ID and tooltip, so explicit values win over the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlEdit";
            @__ctrl.ToolTip = "Edit Report";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-edit HyperLinkIcon\"></i>\r\n                                        "));
            // URL and visibility are both set in the binding handler, so neither is known until
            // the row binds.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control28);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control28 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink target;
            // Runs once per row during binding; sender is that row's hlEdit.
            target = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Passes both report_id and rdl_location to GetreportUrl, where the Report Name link
            // passes an empty string as the second value.
            target.NavigateUrl = System.Convert.ToString(this.GetreportUrl(this.Eval("report_id"), this.Eval("rdl_location")), global::System.Globalization.CultureInfo.CurrentCulture);
            // Visible is set per row from IsCustomReport on the row's category_id, so the edit
            // icon can appear on some rows and not on others.
            target.Visible = this.IsCustomReport(this.Eval("category_id"));
        }
        
        /// <summary>
        /// BuildControl__control29 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control29() {
            
            // Builds the delete link button for one Actions cell; no binding handler or event
            // handler is attached to it here.
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemove";
            @__ctrl.ToolTip = "Delete Report";
            // LinkButton writes its Text without encoding it, so the i element renders as an icon
            // instead of showing as literal tags.
            @__ctrl.Text = "<i class=\'icon-oc-delete link-button-icon\'></i>";
            // Starts hidden, and this class never sets it back to visible.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control30 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control30() {
            
            // Builds the permissions link for one Actions cell.
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlPermission";
            @__ctrl.ToolTip = "Change Permissions";
            // Starts hidden; the binding handler below fills the URL but does not touch
            // visibility.
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-permission HyperLinkIcon\"></i>\r\n                                        "));
            // The URL is assigned only by this handler during row binding.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control30 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink target;
            // Runs once per row during binding; sender is that row's hlPermission.
            target = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // GetPermissionUrl takes three fields of the row's record: report_id, ownerId and
            // ownerName.
            target.NavigateUrl = System.Convert.ToString(this.GetPermissionUrl(this.Eval("report_id"), this.Eval("ownerId"), this.Eval("ownerName")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control31 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control31() {
            
            // Builds the schedule link for one Actions cell.
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlSchedule";
            @__ctrl.ToolTip = "Schedule This Report";
            // Starts hidden; its binding handler sets the URL only.
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-export HyperLinkIcon\"></i>\r\n                                        "));
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control31);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control31 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void @__DataBinding__control31(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink target;
            // Runs once per row during binding; sender is that row's hlSchedule.
            target = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // GetSchedulerUrl receives only report_id, so the schedule target depends on that
            // field alone.
            target.NavigateUrl = System.Convert.ToString(this.GetSchedulerUrl(this.Eval("report_id")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control32 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control32() {
            
            // Builds the share link for one Actions cell. Unlike the permission and schedule links
            // it sets no Visible value here, so it is visible by default on every row.
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlShare";
            @__ctrl.ToolTip = "Share This Report";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-share HyperLinkIcon\"></i>\r\n                                        "));
            // The URL is assigned only by this handler during row binding.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control32);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control32 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void @__DataBinding__control32(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink target;
            // Runs once per row during binding; sender is that row's hlShare.
            target = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // GetShareUrl receives report_id, type_id and category_id, so all three fields must
            // exist in the record or Eval throws.
            target.NavigateUrl = System.Convert.ToString(this.GetShareUrl(this.Eval("report_id"), this.Eval("type_id"), this.Eval("category_id")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control33 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control33() {
            
            // Builds the clone link button, the only action control here with a server-side event
            // handler.
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClone";
            // Raw icon markup, rendered unencoded like the delete button's text.
            @__ctrl.Text = "<i class=\'icon-oc-copy link-button-icon\'></i>";
            @__ctrl.ToolTip = "Clone this report";
            // The binding handler supplies the row's report id as the command argument.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control33);
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.btnClone_Command);     // To prevent duplicate event registration, unwire first.
            // btnClone_Command receives the row's report_id as CommandEventArgs.CommandArgument,
            // the value set during binding.
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnClone_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control33 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton target;
            // Runs once per row during binding; sender is that row's btnClone.
            target = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // For a report_id of 42 the argument becomes the string 42. CommandArgument is kept in
            // view state, so the postback that raises Command carries the id of the row whose
            // button was clicked.
            target.CommandArgument = System.Convert.ToString(this.Eval("report_id"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control27 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControl__control27() {
            
            // Groups the six action controls in a panel, which renders as a div; the nowrap style
            // set on it keeps the icons on one line.
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // The action controls added below set no TemplateControl of their own, so they take it
            // from this panel.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iconsPanel";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "white-space:nowrap");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            // Actions render in this order: edit, delete, permission, schedule, share and clone.
            // Three of them start hidden, so by default a row shows edit when IsCustomReport
            // allows it, then share and clone.
            @__ctrl1 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The trailing literal closes the panel's content; only whitespace follows the clone
            // button.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control26 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(global::System.Web.UI.Control @__ctrl) {
            // Fills one Actions cell with a fresh iconsPanel, once per row.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            // A new panel, and with it new action controls, is built for every row.
            @__ctrl1 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// BuildControl__control34 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Sets a fixed 110-pixel width for the Actions column; the panel's nowrap style means
            // any extra visible icons widen the cell instead of wrapping.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(110, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// BuildControl__control25 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control25() {
            
            // Builds the Actions column, last in the grid; it sets no SortExpression.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // Each row's cell content comes from __BuildControl__control26.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26), null);
            @__ctrl.HeaderText = "Actions";
            this.@__BuildControl__control34(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control3 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            // Adds the columns in display order: Report Name, Description, Created, Modified, the
            // hidden rdl_location and Actions; moving an Add call moves that column on screen.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl5);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// BuildControl__control2 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Telerik.Web.UI.GridTableView @__ctrl) {
            // Only the master table's columns are set up; no detail tables are built in this
            // class.
            this.@__BuildControl__control3(@__ctrl.Columns);
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method. It is used to initialize all controls.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdRpt() {
            
            // Builds the report grid, child 3, rendered directly under the message literal.
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            // Stored in the base-class field so members there can reach the grid.
            this.grdRpt = @__ctrl;
            // Theme skin first, so the CSS class, column settings and width below override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdRpt";
            @__ctrl.CssClass = "ocGrid";
            // Automatic column generation is off, so only the six declared columns appear,
            // whatever other fields the data source returns.
            @__ctrl.AutoGenerateColumns = false;
            // The grid fills its container, which sits inside the 850-pixel table written by the
            // render delegate.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            // Columns are added to the master table view after the grid itself is configured.
            this.@__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method. It is used to initialize all controls.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadWindow @__BuildControlradWizardWindow() {
            
            // Builds the modal window, child 4, rendered after the layout table.
            global::Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWindow();
            // Stored in the base-class field so members there can reach the window.
            this.radWizardWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radWizardWindow";
            // Modal, so the rest of the page is blocked while the window is open.
            @__ctrl.Modal = true;
            // A Close-only behavior set leaves out moving, resizing, minimizing and maximizing.
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(800, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(600, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The window is kept inside the browser viewport at its fixed 800 by 600 pixel size.
            @__ctrl.KeepInScreenBounds = true;
            @__ctrl.VisibleStatusbar = false;
            // OnClientPageLoad names the function from child 0 that blanks the window status after
            // each page load; OnClientClose names the browser function RadWindowClose, called when
            // the window closes.
            @__ctrl.OnClientPageLoad = "OnClientPageLoad";
            @__ctrl.OnClientClose = "RadWindowClose";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method. It is used to initialize all controls.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_reports_rdlreportgrid_ascx @__ctrl) {
            // Adds the five top-level children in a fixed order. The render delegate refers to
            // them as Controls[0] to Controls[4], so inserting or reordering a child here shifts
            // every later index.
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl1;
            @__ctrl1 = this.@__BuildControlRadScriptBlock1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The script block goes in first, making it child 0.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControllnkRecreate();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.@__BuildControllitGrdRpt();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl4;
            @__ctrl4 = this.@__BuildControlgrdRpt();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::Telerik.Web.UI.RadWindow @__ctrl5;
            @__ctrl5 = this.@__BuildControlradWizardWindow();
            @__parser.AddParsedSubObject(@__ctrl5);
            // From here the control renders through __Render__control1 rather than rendering its
            // children one after another, so the markup between children lives in that method.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes the layout around the five children: the script block first, then an
            // 850-pixel table holding the Category header and the reset link floated right, the
            // literal and grid below, and the modal window after the table.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<table style=\"width: 850px; margin: 10px 0 20px 0\">\r\n    <tr>\r\n        <td>\r\n            <div class=\"m-t-16\">\r\n                <div class=\"oc-subheader p-b-8 f-left\">\r\n                    Category:\r\n                    ");
            // Category comes from the base class and is written as it is, right after the Category
            // caption.
            @__w.Write(this.Category);
            @__w.Write("\r\n                </div>\r\n                <div class=\"f-right\">\r\n                    ");
            // Child 1 is lnkRecreate; while hidden it writes nothing and the right-floated div
            // stays empty.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                </div>\r\n            </div>\r\n            <div class=\"clear\"></div>\r\n            <div>\r\n                ");
            // Child 2 is the message literal, written just above the grid.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                ");
            // Child 3 is the grid.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n            </div>\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            // Child 4 is the modal window, written outside the table so it is not placed inside
            // the grid's layout cell.
            parameterContainer.Controls[4].RenderControl(@__w);
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method. It is used to initialize the control tree.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built, so the child controls exist
            // before later lifecycle stages such as Init reach them.
            base.FrameworkInitialize();
            // Passes this instance as the tree's root; the five children are added to this
            // control's own Controls collection.
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
