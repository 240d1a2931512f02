/*
 * Builds the server-side control tree for the Integrations settings page. An HTML head holds
 * inline styles for the integration cards. The body holds a form with a ZenreNoResource control, a
 * script manager, a title label, a Telerik toolbar of filter buttons and a three-column DataList.
 * FrameworkInitialize calls __BuildControlTree, which calls one builder method per control and
 * nests each result under its parent in markup order. Each list item is filled by a DataBinding
 * handler that reads fields of the bound item with Eval and passes several of them through the
 * inherited GetLogo, ShowInstalled, GetDetailLink and GetEdition helpers.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page class built from the Integrations markup. It inherits its code-behind members from
    /// LorriLia.Setup.Settings.Integrations and adds the control tree. IRequiresSessionState gives
    /// it read-write session access, and IHttpHandler lets it serve the request directly.
    /// </summary>
    public class setup_settings_integrations_aspx : LorriLia.Setup.Settings.Integrations, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has built __fileDependencies, so later constructors
        /// skip that work. Being static, it is shared by every instance in the application domain.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped dependency list for the page's own markup file. It is built once in the
        /// constructor and handed to AddWrappedFileDependencies on every FrameworkInitialize call.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_settings_integrations_aspx() {
            // Set on each instance, whether or not the static dependency list has already been
            // built.
            this.AppRelativeVirtualPath = "~/Setup/Settings/Integrations.aspx";
            // Only the first constructed instance in the application domain enters this block;
            // every later instance reuses the stored list.
            if ((global::ASP.setup_settings_integrations_aspx.__initialized == false)) {
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/Setup/Settings/Integrations.aspx";
                // The array has one entry, the page's own markup path, so the wrapped result
                // covers only that file.
                global::ASP.setup_settings_integrations_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.setup_settings_integrations_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile. If the configured profile is another type,
        /// the explicit cast throws InvalidCastException on access.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from hooking up handlers by naming convention, such
        /// as Page_Load. Any handler in the code-behind runs only if it is attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Same pattern for the application object: the cast to global_asax throws if the running
        /// application instance is of a different type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the head's title element with no content of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head is created with tag name head. It then receives the empty title first and
            // the style block second, matching their order in the markup.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Controls.Add(@__ctrl1);
            // Inline CSS for the integration cards. The nth-child rules style the card's four
            // table rows by position (header, logo, description, footer), so the row order in the
            // card literal must stay in step with these selectors.
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n    <style>\r\n        table.integration {\r\n            border: 1px sol" +
                    "id #CCC;\r\n            width: 250px;\r\n            border-top-left-radius: 4px;\r\n " +
                    "           border-top-right-radius: 4px;\r\n        }\r\n\r\n            table.integra" +
                    "tion th {\r\n                background-color: #CCC;\r\n                color: #333;\r\n " +
                    "               padding: 8px 0;\r\n                font-size: large;\r\n                " +
                    "font-weight: normal;\r\n            }\r\n\r\n            table.integration tr:nth-child(" +
                    "2) td {\r\n                height: 100px;\r\n                padding: 0 8px;\r\n        " +
                    "        background-color: white;\r\n            }\r\n\r\n            table.integratio" +
                    "n tr:nth-child(3) td {\r\n                background-color: #eee;\r\n                colo" +
                    "r: #333;\r\n                padding: 8px 4px;\r\n            }\r\n\r\n            table.in" +
                    "tegration tr:nth-child(4) td {\r\n                padding: 12px 8px;\r\n            }\r\n\r\n " +
                    "               table.integration tr:nth-child(4) td div:nth-child(1) {\r\n           " +
                    "         font-weight: 500;\r\n                }\r\n\r\n                table.integrati" +
                    "on tr:nth-child(4) td div:nth-child(2) {\r\n                    border: 1px solid #C" +
                    "CC;\r\n                    padding: 4px;\r\n                    border-radius: 4px\r\n    " +
                    "            }\r\n\r\n        td {\r\n            text-align: center;\r\n        }\r\n    <" +
                    "/style>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            // Assigning the new control to the inherited ZenreNoResource1 member lets code-behind
            // methods reach it after the tree is built.
            this.ZenreNoResource1 = @__ctrl;
            // The skin is applied before the ID and properties are set below, so values set here
            // override anything the skin supplied.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Stored in the inherited ScriptManager1 member. Unlike the labels, toolbar and list,
            // no skin is applied to it.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbTitle = @__ctrl;
            // Same order as elsewhere: skin first, then ID, CSS classes and the fixed title text,
            // so these explicit values win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTitle";
            @__ctrl.CssClass = "oc-header p-t-16";
            @__ctrl.Text = "Applications Integrated with LorriLia";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // TemplateControl points at the page because this label is created inside a toolbar
            // item template rather than directly in the tree. It gets no ID and no page member, so
            // code-behind cannot reach it by field.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Label";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("Filter:&nbsp;&nbsp;"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.Control @__ctrl1 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl1.Controls.Add(@__ctrl2);
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBarButton @__BuildControl__control5() {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            // This button has an item template instead of a Text value, so its content comes from
            // __BuildControl__control6.
            System.Web.UI.CompiledTemplateBuilder @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control6);
            @__ctrl.ItemTemplate = @__tmp1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBarButton @__BuildControl__control8() {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "All Items";
            @__ctrl.CheckOnClick = true;
            // All filter buttons use CheckOnClick and share the Align group, so checking one
            // clears the others. Only All Items starts checked.
            @__ctrl.Checked = true;
            @__ctrl.Group = "Align";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBarButton @__BuildControl__control9() {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            // Each category button differs from the others only by its Text. None sets a Value or
            // CommandName, so Text is the only property that tells them apart.
            @__ctrl.Text = "Campaigns";
            @__ctrl.CheckOnClick = true;
            @__ctrl.Group = "Align";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBarButton @__BuildControl__control10() {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Contacts";
            @__ctrl.CheckOnClick = true;
            @__ctrl.Group = "Align";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBarButton @__BuildControl__control11() {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Gateways";
            @__ctrl.CheckOnClick = true;
            @__ctrl.Group = "Align";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBarButton @__BuildControl__control12() {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Messaging";
            @__ctrl.CheckOnClick = true;
            @__ctrl.Group = "Align";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBarButton @__BuildControl__control13() {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Timesheet";
            @__ctrl.CheckOnClick = true;
            @__ctrl.Group = "Align";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBarButton @__BuildControl__control14() {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Web Forms";
            @__ctrl.CheckOnClick = true;
            @__ctrl.Group = "Align";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBarButton @__BuildControl__control15() {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "AI";
            @__ctrl.CheckOnClick = true;
            @__ctrl.Group = "Align";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::Telerik.Web.UI.RadToolBarItemCollection @__ctrl) {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.RadToolBarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.RadToolBarButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.RadToolBarButton @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.RadToolBarButton @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
            global::Telerik.Web.UI.RadToolBarButton @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl6);
            global::Telerik.Web.UI.RadToolBarButton @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl7);
            global::Telerik.Web.UI.RadToolBarButton @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl8);
            global::Telerik.Web.UI.RadToolBarButton @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl9);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBar @__BuildControltoolBar() {
            global::Telerik.Web.UI.RadToolBar @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBar();
            this.toolBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "toolBar";
            @__ctrl.Orientation = global::System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.EnableRoundedCorners = true;
            @__ctrl.EnableShadows = true;
            @__ctrl.CssClass = "toolBar";
            // Items are filled last, after the skin and the orientation, corner, shadow and CSS
            // settings are applied to the toolbar itself.
            this.@__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Seven static strings and six data-bound slots. They render alternately: static 0,
            // bound 0, static 1, and so on, ending with static 6. Each bound value therefore lands
            // between the markup pieces around it.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                            <div style=\"margin: 0 24px 24px 24px\">\r\n                                <t" +
                    "able class=\"integration\">\r\n                                    <tr>\r\n            " +
                    "                            <th>\r\n                                            ");
            // Static piece 1 ends inside a single-quoted src attribute, so bound slot 1, the logo
            // value, is written directly into that attribute.
            @__ctrl.SetStaticString(1, "\r\n                                        </th>\r\n                                    </tr>\r\n" +
                    "                                    <tr>\r\n                                        " +
                    "<td>\r\n                                            <img style=\"width: 150px\" src=\'");
            @__ctrl.SetStaticString(2, "\' />\r\n                                        </td>\r\n                                    </tr>\r\n        " +
                    "                            <tr>\r\n                                        <td>\r\n" +
                    "                                            ");
            // Static piece 3 ends inside an italic element in the footer's left div, where bound
            // slot 3 shows the installed state.
            @__ctrl.SetStaticString(3, "\r\n                                        </td>\r\n                                    </tr>\r\n        " +
                    "                            <tr>\r\n                                        <td>\r\n    " +
                    "                                        <div>\r\n                                  " +
                    "              <div class=\"f-left f-large ocHighlight-alternate\">\r\n                 " +
                    "                                   <i>");
            // Static piece 4 ends inside the href of the Settings link, so bound slot 4 becomes
            // the link target.
            @__ctrl.SetStaticString(4, "</i>\r\n                                                </div>\r\n                                    " +
                    "            <div class=\"f-right\">\r\n                                              " +
                    "      <a href=\'");
            @__ctrl.SetStaticString(5, "\'>\r\n                                                        <i class=\"icon-oc-settings\"></i>\r\n      " +
                    "                                                  Settings\r\n                        " +
                    "                            </a>\r\n                                               " +
                    " </div>\r\n                                                <div class=\"clear\">\r\n  " +
                    "                                              </div>\r\n                             " +
                    "               </div>\r\n                                        </td>\r\n             " +
                    "                       </tr>\r\n                                </table>\r\n          " +
                    "                      <div class=\"f-small f-right ocHighlight\">\r\n                       " +
                    "             ");
            @__ctrl.SetStaticString(6, "&nbsp;\r\n                                </div>\r\n                " +
                    "                <div class=\"clear\" />\r\n                            </div>\r\n       " +
                    "                 ");
            // The bound slots are filled only when this control's DataBinding event fires, which
            // happens as the DataList binds each item.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per list item during binding. Eval reads a field of the item currently being
        /// bound, and each result is converted to text with the current culture before it is stored
        /// in its slot.
        /// </summary>
        public void @__DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // Slot 0 receives the UIName field and fills the card header.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("UIName"), System.Globalization.CultureInfo.CurrentCulture));
            // The raw LogoUrl value goes through the inherited GetLogo helper, and its result
            // fills the src attribute of the card image.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.GetLogo(this.Eval("LogoUrl")), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture));
            // ShowInstalled takes both IsInstalled and Edition. Its output sits in the footer's
            // left italic element.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.ShowInstalled(this.Eval("IsInstalled"), this.Eval("Edition")), System.Globalization.CultureInfo.CurrentCulture));
            // GetDetailLink turns DetailUrl into the href of the Settings link.
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.GetDetailLink(this.Eval("DetailUrl")), System.Globalization.CultureInfo.CurrentCulture));
            // Edition is read a second time here for GetEdition, which fills the small
            // right-aligned line under the card.
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.GetEdition(this.Eval("Edition")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Controls.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControldlIntegration() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            this.dlIntegration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The template is assigned before the layout properties, but it does not run until the
            // list binds data.
            System.Web.UI.CompiledTemplateBuilder @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control16);
            @__ctrl.ItemTemplate = @__tmp1;
            @__ctrl.ID = "dlIntegration";
            @__ctrl.CssClass = "m-b-16";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // Horizontal direction with three columns fills each row left to right. For example,
            // seven integrations give rows of 3, 3 and 1 cells.
            @__ctrl.RepeatColumns = 3;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Table;
            // CellSpacing 24 and CellPadding 16 apply to the rendered table cells in pixels. They
            // add to the 24px side margin each card sets on its own wrapper div.
            @__ctrl.CellSpacing = 24;
            @__ctrl.CellPadding = 16;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form = @__ctrl;
            @__ctrl.ID = "form";
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlForm @__parser = @__ctrl;
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            // ZenreNoResource1 is the form's first server control, placed ahead of the script
            // manager, title, toolbar and list.
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.Controls.Add(@__ctrl1);
            @__parser.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.Controls.Add(@__ctrl2);
            @__parser.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n        <div class=\"topgap\">\r\n            "));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbTitle();
            @__parser.Controls.Add(@__ctrl3);
            @__parser.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n            <div>\r\n\r\n                <div class=\"m-t-16\">\r\n                    "));
            global::Telerik.Web.UI.RadToolBar @__ctrl4;
            @__ctrl4 = this.@__BuildControltoolBar();
            @__parser.Controls.Add(@__ctrl4);
            // The toolbar and the list each sit inside their own spacing div. The closing tags for
            // those divs arrive in the literal that follows each control.
            @__parser.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n\r\n                <div class=\"m-t-32\">\r\n                    "));
            global::System.Web.UI.WebControls.DataList @__ctrl5;
            @__ctrl5 = this.@__BuildControldlIntegration();
            @__parser.Controls.Add(@__ctrl5);
            @__parser.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__parser = @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform();
            @__parser.Controls.Add(@__ctrl1);
            @__parser.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.setup_settings_integrations_aspx @__ctrl) {
            // InitializeCulture runs before any child control is built.
            this.InitializeCulture();
            @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::ASP.setup_settings_integrations_aspx @__parser = @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.Controls.Add(@__ctrl1);
            @__parser.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.Controls.Add(@__ctrl2);
            @__parser.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Uses the static list stored by the constructor. It is already set here, because the
            // constructor runs before this method.
            this.AddWrappedFileDependencies(global::ASP.setup_settings_integrations_aspx.__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1121758417;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
