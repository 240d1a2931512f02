/*
 * Builds the control tree of the customer portal admin user list page on top of the UserList page
 * type, which holds the named fields and the helpers GetEditUrl and GetActiveIcon.
 * FrameworkInitialize runs the base setup, then __BuildControlTree, which calls one builder per
 * element and appends each result to its parent in document order through
 * IParserAccessor.AddParsedSubObject. Builders for named controls also store them in the matching
 * inherited fields. Grid columns get their per-row controls from template builders, and
 * DataBinding handlers fill those controls from the current row through Eval. A static dependency
 * list built by the first constructor is attached to every instance.
 */
namespace ASP {
    
    
    /// <summary>
    /// customerportal_admin_userlist_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class customerportal_admin_userlist_aspx : global::LorriLia.CustomerPortal.Admin.UserList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor that completes the dependency setup, so the array
        /// is built once per application domain and then reused by every later instance; nothing
        /// resets it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the six virtual paths listed in the constructor;
        /// FrameworkInitialize attaches this same object to each page instance, so a change to any
        /// of those files invalidates the page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request's page instance: sets the app-relative path, fills the shared
        /// dependency list only while __initialized is false, then raises the script timeout for
        /// this request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public customerportal_admin_userlist_aspx() {
            string[] dependencies;
            // This path must match where the page markup lives, and it is also the first
            // dependency entry below, so moving the page means changing both strings.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Admin/UserList.aspx";
            if ((global::ASP.customerportal_admin_userlist_aspx.@__initialized == false)) {
                // Six slots: the page itself, then the five user controls it embeds (menus, button
                // bar, not-found, import button, notify); adding another embedded control means
                // raising this count and adding a slot.
                dependencies = new string[6];
                dependencies[0] = "~/CustomerPortal/Admin/UserList.aspx";
                dependencies[1] = "~/CustomerPortal/Admin/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/notfound.ascx";
                dependencies[4] = "~/general/NewImportButton.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                // GetWrappedFileDependencies turns the plain virtual paths into the object form
                // that AddWrappedFileDependencies accepts later in FrameworkInitialize.
                global::ASP.customerportal_admin_userlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the wrapped list is stored, so if
                // GetWrappedFileDependencies throws, the flag stays false and the next instance
                // tries again.
                global::ASP.customerportal_admin_userlist_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 is about 347 days (30,000,000 /
            // 86,400 ≈ 347.2); it sits outside the guard, so every instance sets it, and ASP.NET
            // only enforces it when compilation debug mode is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile; a profile of another type throws
        /// InvalidCastException at the first access, while a null Context.Profile comes back as
        /// null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring, so methods such as Page_Load are not hooked
        /// up automatically; any page event handler must subscribe explicitly, or it silently never
        /// runs.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to the global_asax type, so the page can reach
        /// members declared there; an application object of another type makes this throw
        /// InvalidCastException.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the page title with no ID and no text, so it gets no field and renders empty
        /// unless page code sets Page.Title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head element, stores it in the head field and adds the title as
        /// its only child, so Page.Header resolves to this control once it is in the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" string is the tag name the control renders, not its ID; the ID is set
            // separately below.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ZenreNoResource1 control, stores it in its field and sets IsBasicFunctions
        /// to true; it is the first child of the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The skin is applied before any property is set, so the values set below override
            // skin values; moving this call after them would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ScriptManager1 control and stores it in its field; the form adds it second,
        /// right after ZenreNoResource1 and before the inline script and the other controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the menus user control, stores it in menuup and calls InitializeAsUserControl,
        /// which gives the control its Page and builds its own children before the ID is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.customerportal_admin_menus_ascx @__BuildControlmenuup() {
            global::ASP.customerportal_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.customerportal_admin_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notify user control and stores it in the error field; it is placed at the
        /// top of the padded content block, ahead of the import button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlerror() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.error = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "error";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the import button user control in btnList; the form puts it inside a
        /// right-floated div next to the notify control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_newimportbutton_ascx @__BuildControlbtnList() {
            global::ASP.general_newimportbutton_ascx @__ctrl;
            @__ctrl = new global::ASP.general_newimportbutton_ascx();
            this.btnList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "btnList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fixed caption label; SetAttribute writes the style straight onto the rendered
        /// span instead of going through the control's own Font properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblText() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblText";
            @__ctrl.Text = "Customer Portal Url:";
            global::System.Web.UI.IAttributeAccessor @__attrAccessor;
            @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("style", "font-weight:500");
            return @__ctrl;
        }
        
        /// <summary>
        /// Although named like a link, this is a Label, so it renders a plain span with no href;
        /// the page code has to supply its text, since none is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlhypPortUrl() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.hypPortUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypPortUrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the test link with no NavigateUrl, so it has no target address until page code
        /// sets one; Target "_blank" makes the browser open it in a new tab or window.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypTestUrl() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypTestUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypTestUrl";
            global::System.Web.UI.IAttributeAccessor @__attrAccessor;
            @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("class", "m-l-8 p-4 r-4");
            // The attribute accessor is fetched again for the same control, so the class and the
            // style both land on the one anchor.
            @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("style", "border: 1px solid #cccccc");
            @__ctrl.Font.Italic = true;
            @__ctrl.Target = "_blank";
            return @__ctrl;
        }
        
        /// <summary>
        /// LinkButton that posts back and raises its Command event with CommandName
        /// "deleteChecked"; any handler that branches on the name must use the same string, and it
        /// acts on rows whose cbDelete box is ticked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnTxtDeleteChecked() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnTxtDeleteChecked = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnTxtDeleteChecked";
            @__ctrl.Text = "Delete Checked User(s)";
            @__ctrl.ToolTip = "Delete all checked Users";
            @__ctrl.CommandName = "deleteChecked";
            return @__ctrl;
        }
        
        /// <summary>
        /// Posts back with CommandName "deleteAll"; it does not depend on any checkbox, so the
        /// handler that matches this name decides what "all" covers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnTxtDeleteAll() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnTxtDeleteAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnTxtDeleteAll";
            @__ctrl.ToolTip = "Delete all Users";
            @__ctrl.Text = "Delete All Users";
            @__ctrl.CommandName = "deleteAll";
            return @__ctrl;
        }
        
        /// <summary>
        /// The status drop-down is created with no items; page code must fill it before the Go
        /// button has a choice to apply.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlActivateUser() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlActivateUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlActivateUser";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the Go button: a single literal with the icon and the word Go,
        /// instantiated each time the button builds its content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                        "                            \t\t<i class=\"icon-oc-cont buttonIcon\"></i>Go&nbsp;\r\n" +
                        "                            \t"));
        }
        
        /// <summary>
        /// The Go button raises CommandName "changeUserStatus", which its handler pairs with the
        /// value chosen in ddlActivateUser; view state is off, so property changes made at run time
        /// are lost on the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnActivateUser() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnActivateUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // CompiledTemplateBuilder wraps __BuildControl__control3 as a delegate, so the icon
            // markup is not built until the button instantiates its content template.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "btnActivateUser";
            @__ctrl.Primary = true;
            @__ctrl.CssClass = "m-t-0";
            @__ctrl.CommandName = "changeUserStatus";
            @__ctrl.EnableViewState = false;
            // StandardButton renders an ordinary push button rather than a link or toggle style.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first layout cell with two inner tables: the portal URL line (caption, URL
        /// label, test link) and the bulk action bar (two delete links, status drop-down, Go
        /// button).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlTd1() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td1 = @__ctrl;
            @__ctrl.ID = "Td1";
            global::System.Web.UI.IAttributeAccessor @__attrAccessor;
            @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("class", "p-b-8");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // This literal opens a table, row and cell that a later literal closes, so the nested
            // tables are split across several literals; moving a control means editing both halves
            // together.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                            "                    <table>\r\n" +
                            "                        <tr>\r\n" +
                            "                            <td>\r\n" +
                            "                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblText();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlhypPortUrl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.@__BuildControlhypTestUrl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                            "                            </td>\r\n" +
                            "                        </tr>\r\n" +
                            "                    </table>\r\n" +
                            "                    <table class=\"p-t-24 p-b-16\">\r\n" +
                            "                        <tr>\r\n" +
                            "                            <td>\r\n" +
                            "                                "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnTxtDeleteChecked();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Renders a " | " separator between the two delete links, using non-breaking spaces so
            // it stays on one line with them.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;|&nbsp;\r\n" +
                            "                            "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnTxtDeleteAll();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Four non-breaking spaces keep a fixed gap between the delete links and the
            // drop-down.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
                            "                            "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl6;
            @__ctrl6 = this.@__BuildControlddlActivateUser();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                            "                            </td>\r\n" +
                            "                            <td>\r\n" +
                            "                                "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnActivateUser();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                            "                            </td>\r\n" +
                            "                        </tr>\r\n" +
                            "                    </table>\r\n" +
                            "                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Applied to the grid's header style: header text will not wrap, so long column titles
        /// widen their columns instead of breaking across lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::Telerik.Web.UI.GridTableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// First grid column: binds UserId but is hidden, so each row carries its key without
        /// showing it to the user.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control7() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "UserId";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// One checkbox per row with the ID cbDelete; the ID repeats on each row, so page code has
        /// to look it up within each grid item to read which rows are ticked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control10() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            // TemplateControl points the checkbox at the page so relative paths and
            // template-scoped lookups resolve against this page even though the grid creates the
            // control.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbDelete";
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the checkbox column: whitespace, the checkbox, whitespace; it runs
        /// once for every row the grid builds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                        "                                    "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                        "                                "));
        }
        
        /// <summary>
        /// Centres the checkbox column's header cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Checkbox column: items centred and 25 pixels wide; passing null as the second argument
        /// to CompiledBindableTemplateBuilder means no two-way values are extracted from the
        /// template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control8() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9), null);
            @__ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            // Unit with UnitType.Pixel renders as "25px" in the column style.
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control11(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Name link for each row; it has no static text or URL, and both come from
        /// __DataBinding__control14 when the row is data bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control14() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypName";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row's link is data bound: reads FullName and UserId/active from the
        /// current data item through Eval and fills the link's text and address.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            // BindingContainer must be a Telerik GridItem; if the link is ever bound outside a
            // grid row, this cast throws InvalidCastException.
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The name is converted with the current culture and then HTML-encoded, so a name such
            // as "A<B" shows literally as A<B instead of being read as markup; a null name becomes
            // an empty string.
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("FullName"), System.Globalization.CultureInfo.CurrentCulture));
            // GetEditUrl receives both the id and the active value, and its result is turned into
            // a string; a null result gives an empty NavigateUrl, so the link renders with no
            // href.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetEditUrl(this.Eval("UserId"), this.Eval("active")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the name column: whitespace, the name link, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                        "                                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                        "                                "));
        }
        
        /// <summary>
        /// Name column with no header text and no style settings, so it keeps the grid's default
        /// look.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control12() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound column that shows the emailAddress field as plain cell text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control15() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "emailAddress";
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBoundLiteralControl(2, 1) holds two static strings and one bound slot and renders
        /// them interleaved: static 0, bound 0, static 1, so the icon sits between two runs of
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control19() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n" +
                        "                                        ");
            @__ctrl.SetStaticString(1, "\r\n" +
                        "                                    ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the single bound slot with the result of GetActiveIcon for the row's Active value;
        /// this control writes the string without HTML-encoding, so whatever markup GetActiveIcon
        /// returns reaches the page as is.
        /// </summary>
        public void @__DataBind__control19(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem Container;
            // Same GridItem cast as the name link; it throws if the literal is bound outside a
            // grid row.
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetActiveIcon(this.Eval("Active")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Wraps the status icon literal in a div with ID divActive, one per row; the literal is
        /// its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divActive";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input with ID Active in each row; its value is filled during data binding so the
        /// row's status travels with the form on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Active";
            global::System.Web.UI.IAttributeAccessor @__attrAccessor;
            @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            // Writes type="hidden" explicitly as an attribute on the rendered input.
            @__attrAccessor.SetAttribute("type", "hidden");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's Active value into the hidden input; a boolean true becomes "True" and
        /// false becomes "False" whatever the culture, and null or DBNull becomes an empty string.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("Active"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the status column: whitespace, the icon div, whitespace, the hidden
        /// input, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                        "                                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("                                            \r\n" +
                        "                                    "));
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                        "                                    "));
        }
        
        /// <summary>
        /// Centres the status column's header cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Status column, with both item cells and the header centred; the header through
        /// __BuildControl__control21.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control16() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17), null);
            @__ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            this.@__BuildControl__control21(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit link for each row; only a tooltip is set here, so its address and content have to
        /// be supplied by page code for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control24() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlEdit";
            @__ctrl.ToolTip = "Edit User";
            return @__ctrl;
        }
        
        /// <summary>
        /// Permissions link for each row; like the edit link it has only a tooltip, so its address
        /// and content come from page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control25() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlPermission";
            @__ctrl.ToolTip = "Permissions";
            return @__ctrl;
        }
        
        /// <summary>
        /// Change-password link: its Text is raw icon markup, which HyperLink renders without
        /// encoding so the icon shows, and its href is a javascript void URL set as a plain
        /// attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control26() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypChangePassword";
            @__ctrl.ToolTip = "Change password for the user";
            @__ctrl.Text = "<i class=\'icon-oc-permission HyperLinkIcon\'></i>";
            global::System.Web.UI.IAttributeAccessor @__attrAccessor;
            @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            // The href is written through the attribute accessor rather than NavigateUrl, so it
            // goes out as given, with no URL resolution.
            @__attrAccessor.SetAttribute("href", "javascript:void();");
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the action column: a non-breaking space, then the edit, permissions
        /// and change-password links separated by whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                        "                                    &nbsp;"));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                        "                                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                        "                                     "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                        "                                "));
        }
        
        /// <summary>
        /// Action column with items and header centred; no width is set, so it takes what remains
        /// of the grid width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control22() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);
            @__ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in display order: hidden UserId, checkbox, name, email, status,
        /// actions; any lookup by column index depends on this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl5);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// The columns go on the master table view, the grid's top-level table, rather than on the
        /// grid control itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control6(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Builds the user grid: AutoGenerateColumns is false, so only the six columns added below
        /// appear whatever fields the data source has; it is 800 pixels wide and its headers do not
        /// wrap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdItems() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdItems";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(800, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control4(@__ctrl.HeaderStyle);
            this.@__BuildControl__control5(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Not-found user control placed right after the grid in the same table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notfound_ascx @__BuildControlnotFound() {
            global::ASP.usercontrol_notfound_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notfound_ascx();
            this.notFound = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notFound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Note heading cell with ColSpan 2, so it spans both cells of the row below: the marker
        /// and the description.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                            "                                Note:\r\n" +
                            "                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single Note cell to the first row of the note table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First row of the note table: just the Note heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control29(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Narrow, top-aligned cell holding the bold ** marker, 6 pixels wide through an inline
        /// style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            global::System.Web.UI.IAttributeAccessor @__attrAccessor;
            @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("style", "width: 6px");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                            "                                <strong>**</strong>\r\n" +
                            "                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Localize control with fixed English text explaining activated versus deactivated users;
        /// the text is set here, so nothing in this method loads it from a resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc21() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            @__ctrl.Text = "Activated users will be able to access public and secure Extranet items, while the deactivated" +
                "\r\n" +
                "\t\t\t users will only have access to the public items.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description cell with the screen-description class holding the localized note text
        /// between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrAccessor;
            @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("class", "screen-description");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                            "                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlloc21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                            "                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the marker cell and then the description cell, so the marker renders to the left of
        /// the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control31() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control32(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Note row and then the marker-and-description row to the note table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Note table stored in the itemType field, with class m-t-16 set as a plain attribute; its
        /// rows come from __BuildControl__control27.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlitemType() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.itemType = @__ctrl;
            @__ctrl.ID = "itemType";
            global::System.Web.UI.IAttributeAccessor @__attrAccessor;
            @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("class", "m-t-16");
            this.@__BuildControl__control27(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the new-user button: an add icon followed by the label text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                        "                        <i class=\"icon-oc-add link-button-icon\"></i>Create new user&nb" +
                        "sp;\r\n" +
                        "                    "));
        }
        
        /// <summary>
        /// New-user button: primary style, no CommandName, so a click is handled through its own
        /// click handler; view state is off, so run-time property changes do not survive postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnNewUser() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnNewUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control35));
            @__ctrl.ID = "btnNewUser";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.ToolTip = "Create new user";
            return @__ctrl;
        }
        
        /// <summary>
        /// Centred cell below the note table that holds only the new-user button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlnewUserTd() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.newUserTd = @__ctrl;
            @__ctrl.ID = "newUserTd";
            global::System.Web.UI.IAttributeAccessor @__attrAccessor;
            @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("style", "text-align: center;");
            @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("class", "p-t-24");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                            "                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnNewUser();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                            "                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Single popup window with ID GeneralWindow; the page script looks it up by this ID, so
        /// renaming it breaks openRadWindow; it is modal and 525 by 400 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCWindow @__BuildControlGeneralWindow() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.GeneralWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralWindow";
            @__ctrl.Modal = true;
            // The flags are combined with a bitwise OR, so the window can only be closed and
            // moved; every behaviour left out of the combination is unavailable.
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(525, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(400, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds GeneralWindow as the only window in the manager's collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(global::Telerik.Web.UI.WindowCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl1;
            @__ctrl1 = this.@__BuildControlGeneralWindow();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Window manager with the status bar hidden and windows restricted to the element whose ID
        /// is NavigateUrlZone; it has no ID, so no field refers to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCWindowManager @__BuildControl__control36() {
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindowManager();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.VisibleStatusbar = false;
            @__ctrl.RestrictionZoneID = "NavigateUrlZone";
            this.@__BuildControl__control37(@__ctrl.Windows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and its children in render order: ZenreNoResource1, ScriptManager1, the
        /// inline script, menus, notify and import button, then the layout table with Td1, grid and
        /// not-found, note table and new-user cell, and finally the window manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Inline script: Permissionspopup opens the given URL in an 800 by 600 window named
            // userpermissions through windowOpen, and openRadWindow finds GeneralWindow with
            // $find, sets its title and URL, then shows it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n        <script language=\"javascript\" type=\"text/javascript\">\r\n            function Permi" +
                        "ssionspopup(str) {\r\n                prop = \'toolbar=0, location=0,scrollbars=1, heigh" +
                        "t=600\';\r\n                prop += \',width=800, left=0,top=0,resizable=yes\';\r\n      " +
                        "          windowOpen(str, \'userpermissions\', prop).focus();\r\n            }\r\n        " +
                        "    function openRadWindow(navigationUrl, title) {\r\n                var oWnd = $f" +
                        "ind(\'GeneralWindow\');\r\n                oWnd.SetTitle(title);\r\n                oWnd.set" +
                        "Url(navigationUrl);\r\n                oWnd.show();\r\n            }\r\n        </script>\r" +
                        "\n\r\n        "));
            global::ASP.customerportal_admin_menus_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div style=\"padding-top: 10px; margin-right: 40px;\">\r\n            "));
            global::ASP.usercontrol_notify_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlerror();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"f-right\">\r\n                "));
            global::ASP.general_newimportbutton_ascx @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnList();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        <table class=\"topgap\">\r\n          " +
                        "  <tr>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.@__BuildControlTd1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl7;
            @__ctrl7 = this.@__BuildControlgrdItems();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n          " +
                        "          "));
            global::ASP.usercontrol_notfound_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControlnotFound();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n         " +
                        "           "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl9;
            @__ctrl9 = this.@__BuildControlitemType();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = this.@__BuildControlnewUserTd();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n\r\n        "));
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Body element stored in the Body field; its only server child is the form, between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Calls InitializeCulture before creating any control, so the culture is already set while
        /// the tree is built; then appends the doctype and html opening, the head, the body, and
        /// the closing html tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.customerportal_admin_userlist_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Order matters: the base setup runs first, then the control tree is built, then the
        /// shared dependency list from the constructor is attached to this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.customerportal_admin_userlist_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns the same constant for every instance instead of computing a value; ASP.NET folds
        /// the page's type hash into view state checks, so changing it can make view state posted
        /// from pages rendered earlier fail to validate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1772415244;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the normal page lifecycle,
        /// including the control tree built above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
