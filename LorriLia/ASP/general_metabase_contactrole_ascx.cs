/*
 * Builds the server-side control tree for a contact-role panel. The panel has a header holding a
 * "Contact Roles" title and a "New Contact Role" link, followed by a grid with six columns:
 * Contact Name, Email Address, Work Phone, Contact Role, Primary? and Actions. FrameworkInitialize
 * calls __BuildControlTree, which descends through the __BuildControl methods. Each of those
 * creates a control, configures it and appends it to its parent in render order, and the named
 * ones also store the control in an inherited field so the ContactRole base class can reach it.
 * Template columns build their cell controls per grid row, and DataBinding handlers fill those
 * cells from the row's data item through Eval. Warning 1591, for missing XML doc comments, is
 * suppressed here and restored at the end.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// general_metabase_contactrole_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_contactrole_ascx : global::LorriLia.General.Metabase.ContactRole {
        
        /// <summary>
        /// Static flag shared by every instance. The constructor sets it once, and nothing else
        /// shown reads it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_metabase_contactrole_ascx() {
            // Sets the control's path relative to the application root, which the framework uses
            // to resolve "~" and relative URLs inside this control.
            this.AppRelativeVirtualPath = "~/General/Metabase/ContactRole.ascx";
            // Only the first instance constructed in the app domain enters this branch, and the
            // branch does nothing beyond flipping the flag.
            if ((global::ASP.general_metabase_contactrole_ascx.@__initialized == false)) {
                global::ASP.general_metabase_contactrole_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile, so a profile of any other type makes this
        /// getter throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers named by convention, so every
        /// handler must be attached explicitly, as the Command handler is in
        /// __BuildControl__control6.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the current application instance to global_asax, the application class, and throws
        /// if the running instance is of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit21() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit21 = @__ctrl;
            @__ctrl.ID = "lit21";
            // Static heading markup that the Literal writes out as-is, including the surrounding
            // line breaks and indentation.
            @__ctrl.Text = "\r\n                 <h3 style=\"padding:0px !important; border-bottom: 0 !important" +
                "; margin-bottom: 0px;\">Contact Roles</h3>\r\n            ";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypEditContactRole() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypEditContactRole = @__ctrl;
            // The page's stylesheet skin is applied before ID and Text are set, so these explicit
            // values override any values the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypEditContactRole";
            @__ctrl.Text = "New Contact Role";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivContactRoleHeader() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The header div holds two floated blocks: the title on the left and the new-role link
            // on the right.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divContactRoleHeader = @__ctrl;
            @__ctrl.ID = "divContactRoleHeader";
            // AddParsedSubObject appends children in call order, which is also render order, so
            // the literal HTML fragments must alternate with the child controls exactly as written
            // for the div tags to open and close correctly.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div style=\"float: left;padding-left: 5px;\">\r\n            "));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControllit21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n        <div style=\"padding: 15px 15px 3px 0;float: right\">\r\n            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControlhypEditContactRole();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control6() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 68 "C:\Program Files (x86)\OfficeClip\Application\General\Metabase\ContactRole.ascx"
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkName";
            @__ctrl.ToolTip = "Edit the Contact";
            // The command name and the CommandArgument assigned at bind time both reach
            // OnEditCommand in its CommandEventArgs.
            @__ctrl.CommandName = "Edit";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control6);
            // Removing before adding leaves this instance's OnEditCommand subscribed at most once
            // on the button.
            @__ctrl.Command -= new global::System.Web.UI.WebControls.CommandEventHandler(this.OnEditCommand);
            @__ctrl.Command += new global::System.Web.UI.WebControls.CommandEventHandler(this.OnEditCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs for each row as the grid binds. Eval reads fields from the current row's data item,
        /// and GetContactName, inherited from the base class, combines the first and last names.
        /// Convert.ToString turns a null result into an empty string.
        /// </summary>
        public void __DataBinding__control6(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton Target = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));

            #line 68 "C:\Program Files (x86)\OfficeClip\Application\General\Metabase\ContactRole.ascx"
            Target.Text = System.Convert.ToString(
                        GetContactName(Eval("FirstName"), Eval("LastName"))
                        , System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 70 "C:\Program Files (x86)\OfficeClip\Application\General\Metabase\ContactRole.ascx"
            // The contact id is stored as text and travels with the postback. For example, a
            // ContactId of 42 becomes "42", which OnEditCommand reads back from e.CommandArgument.
            Target.CommandArgument = System.Convert.ToString(Eval("ContactId"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control4() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // Wraps the build method as the column's item template. The null second argument
            // supplies no extraction method, so the template binds one way only.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5), null);
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Contact Name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control7() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            // Plain bound column that shows the row's EmailAddress field without wrapping. The
            // casts reach the GridColumn and GridBoundColumn members.
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Email Address";
            ((global::Telerik.Web.UI.GridBoundColumn)(@__ctrl)).DataField = "EmailAddress";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            // Same pattern as the email column, bound to the WorkPhone field.
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Work Phone";
            ((global::Telerik.Web.UI.GridBoundColumn)(@__ctrl)).DataField = "WorkPhone";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            // Same pattern again, bound to the RoleName field under the header "Contact Role".
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Contact Role";
            ((global::Telerik.Web.UI.GridBoundColumn)(@__ctrl)).DataField = "RoleName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control13() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one data-bound slot, rendered alternately as static 0, bound
            // 0, static 1, so the icon text sits between the two whitespace runs.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                           ");
            @__ctrl.SetStaticString(1, "\r\n                        ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control13);
            return @__ctrl;
        }
        
        public void __DataBind__control13(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl Target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));

            #line 107 "C:\Program Files (x86)\OfficeClip\Application\General\Metabase\ContactRole.ascx"
            // Fills the single bound slot with whatever GetIcon returns for the row's IsPrimary
            // value, and that text is written into the page as-is.
            Target.SetDataBoundString(0, System.Convert.ToString(
                        GetIcon(Eval("IsPrimary"))
                        , System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            // Built inside a template, so each row gets its own divIsPreferred under that row's
            // naming container.
            @__ctrl.ID = "divIsPreferred";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            // Per-row hidden input whose value posts back with the form like any hidden field.
            @__ctrl.ID = "isPreferred";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control14);
            return @__ctrl;
        }
        
        public void __DataBinding__control14(object sender, global::System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlInputHidden Target = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));

            #line 117 "C:\Program Files (x86)\OfficeClip\Application\General\Metabase\ContactRole.ascx"
            // Stores IsPrimary as text. For example, a boolean true becomes "True", and a null
            // becomes an empty string.
            Target.Value = System.Convert.ToString(Eval("IsPrimary"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("                                            \r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl2;
            @__ctrl2 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control10() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // Primary? column: a fixed width of 75 pixels with centered cells, built per row from
            // __BuildControl__control11.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11), null);
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(75D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Primary?";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control17() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibContact";
            @__ctrl.ToolTip = "Edit Contact Role";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control18() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete";
            @__ctrl.ToolTip = "Delete Contact Role";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control15() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // Actions column, 75 pixels wide, built per row from __BuildControl__control16.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(75D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Actions";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl3;
            @__ctrl3 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl4;
            @__ctrl4 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl5);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl6;
            @__ctrl6 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::Telerik.Web.UI.GridTableView __ctrl) {
            ((global::System.Web.UI.WebControls.WebControl)(__ctrl)).BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.WebControls.WebControl)(__ctrl)).BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            ((global::System.Web.UI.WebControls.WebControl)(__ctrl)).BorderColor = global::System.Drawing.Color.Gray;
            this.__BuildControl__control3(__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdRoles() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdRoles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdRoles";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "ocGrid";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).BorderWidth = new global::System.Web.UI.WebControls.Unit(0D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Columns are configured on the grid's MasterTableView, reached through the RadGrid
            // base type.
            this.__BuildControl__control2(((global::Telerik.Web.UI.RadGrid)(@__ctrl)).MasterTableView);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivContactRole() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divContactRole = @__ctrl;
            @__ctrl.ID = "divContactRole";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "m-t-24");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldivContactRoleHeader();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n    "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl2;
            @__ctrl2 = this.__BuildControlgrdRoles();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_metabase_contactrole_ascx __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldivContactRole();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_contactrole_ascx_7b26d7d1 {
        
        private FastObjectFactory_app_web_contactrole_ascx_7b26d7d1() {
        }
        
        /// <summary>
        /// Returns a new, unbuilt instance of the control. Its tree is built when
        /// FrameworkInitialize runs.
        /// </summary>
        private static object Create_ASP_general_metabase_contactrole_ascx() {
            return new global::ASP.general_metabase_contactrole_ascx();
        }
    }
}

#pragma warning restore 1591
