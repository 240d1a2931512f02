/*
 * Builds the server control tree for a Tracker admin page that lists fixed fields in an editable
 * grid, on top of the ConfFixedFields base class, which supplies projName, the control fields and
 * the per-row helper methods. FrameworkInitialize calls __BuildControlTree, which nests head,
 * body, form and a code block; each part comes from its own __BuildControl method that creates a
 * control, stores it in the matching base-class field, sets its properties and appends children
 * through IParserAccessor. The grid's nine columns are fixed when the tree is built, and each
 * row's template controls fill themselves in DataBinding handlers that read the current data item
 * with Eval. The code block draws its nine children by position, so the add order in
 * __BuildControl__control3 and the indexes in __Render__control3 must stay in step. Two static
 * fields hold the file dependency list, which the first instance fills and every later instance
 * reuses.
 */
namespace ASP {
    
    
    /// <summary>
    ///tracker_admin_conffixedfields_aspx 的类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_admin_conffixedfields_aspx : LorriLia.Tracker.Admin.ConfFixedFields, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the static dependency list has been filled, so later instances skip
        /// rebuilding it. Being static, it lasts for the life of the application domain and is
        /// shared by all requests for this page.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the page's file dependencies. It is built in the constructor and passed
        /// to AddWrappedFileDependencies in FrameworkInitialize. That call needs it to be set
        /// already, which holds because an instance's constructor runs before its
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the app-relative path on every instance, fills the shared dependency list on the
        /// first instance only, and sets the script timeout for each request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tracker_admin_conffixedfields_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Tracker/Admin/confFixedFields.aspx";
            if ((global::ASP.tracker_admin_conffixedfields_aspx.@__initialized == false)) {
                // Four entries: the page markup and three .ascx files. A user control added to the
                // markup needs its own entry here, and the array size has to grow with the list,
                // or the assignment by index throws IndexOutOfRangeException.
                dependencies = new string[4];
                dependencies[0] = "~/Tracker/Admin/confFixedFields.aspx";
                dependencies[1] = "~/tracker/admin/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                global::ASP.tracker_admin_conffixedfields_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.tracker_admin_conffixedfields_aspx.@__initialized = true;
            }
            // ScriptTimeout is given in seconds and applies to the current request. It is outside
            // the __initialized check, so it is set again for every request, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Hides the inherited Profile with one typed as DefaultProfile. A null profile passes the
        /// cast as null, but a profile of another type makes it throw InvalidCastException.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off the wiring of Page_Load-style methods by their names, so
        /// handlers in the base class run only if they are attached to the events explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The cast throws InvalidCastException if
        /// the application instance is not a global_asax.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds an empty title element. With no text set here, the page title stays blank unless
        /// Page.Title is assigned before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the server-side head, stores it in the head field and then adds the title as its
        /// only child. A server head is what Page.Header returns, and Page.Title and themes work
        /// through it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ZenreNoResource control with IsBasicFunctions turned on. ApplyStyleSheetSkin
        /// runs before the ID and the other properties are set, so values set here win over any
        /// stylesheet-theme skin; every skinnable control below uses the same order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the script manager and keeps it in ScriptManager1. The form adds it second,
        /// before the menus control and the code block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the menus user control, initializes it against this page before its ID is
        /// assigned, and keeps it in menuup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.tracker_admin_menus_ascx @__BuildControlmenuup() {
            ASP.tracker_admin_menus_ascx @__ctrl;
            @__ctrl = new ASP.tracker_admin_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the back button: an icon element with no text, so the ToolTip is the
        /// button's only text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "));
        }
        
        /// <summary>
        /// Back button drawn as a link button in the transparent style. Unlike the save buttons it
        /// has no CommandName, so code that tells the buttons apart by command name cannot pick it
        /// out; it has to use the btnBack field or its own event instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed label shown before the binder name. __Render__control3 draws it as child 1 and
        /// writes projName right after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Binder: ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon plus the Save &amp; Next label for btnSaveCont. As a ContentTemplate, it replaces
        /// the button's plain text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-saveandcontinue buttonIcon\"></i>Save & Next&nbsp;\r\n" +
                        "                        "));
        }
        
        /// <summary>
        /// Save &amp; Next button. Its CommandName, Save, is what sets it apart from the two
        /// Finished buttons. With view state off, its properties come from this method on every
        /// request rather than from the posted state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSaveCont() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSaveCont = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "btnSaveCont";
            @__ctrl.Attributes.Add("alternatetext", "Save and go to the next screen");
            @__ctrl.CommandName = "Save";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon plus the Save label for btnTopFinished in the top bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                " +
                        "        "));
        }
        
        /// <summary>
        /// Primary save button in the top bar. It has the same CommandName, Finished, and the same
        /// alternatetext as btnFinished at the bottom, so a handler that switches on CommandName
        /// treats the two alike.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnTopFinished() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnTopFinished = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "btnTopFinished";
            @__ctrl.Attributes.Add("alternatetext", "Save all changes and go to the binder list");
            @__ctrl.CommandName = "Finished";
            @__ctrl.EnableViewState = false;
            @__ctrl.Primary = true;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notify user control, initializes it against this page and keeps it in
        /// notifyMsg; it becomes child 4 of the code block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label element with the class screen-description whose only child is a literal holding
        /// the fixed description text. It is stored in loc2 and becomes child 5 of the code block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Attributes.Add("class", "screen-description");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"This screen enables you to design your Tracker template with your choice of fixed fields, list order, and list type (edit box or list box). These fields describe the project and should be carefully planned to suit your needs."));
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the grid's header style but sets nothing on it, so the header keeps its default
        /// or skin styling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Telerik.Web.UI.GridTableItemStyle @__ctrl) {
        }
        
        /// <summary>
        /// Hidden column bound to id. The template columns below read id from the data item through
        /// Eval, so they work whether or not this column is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control10() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "id";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain bound column showing intName under the header Internal Name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control11() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "intName";
            @__ctrl.HeaderText = "Internal Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Textbox for the Display Name column. The template runs once per row, so every row gets
        /// its own textbox, each with the ID txtFieldVal; code that reads edited names back has to
        /// find the control by this ID inside each row's item. MaxLength 20 reaches the browser as
        /// the maxlength attribute of the input and does not limit what the server accepts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control14() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFieldVal";
            @__ctrl.MaxLength = 20;
            // The handler runs when the row is data-bound, after the textbox is already in the
            // row, so Eval sees that row's data item.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the textbox from the row's name field. Convert.ToString turns null or DBNull into
        /// an empty string, so a missing name shows an empty box instead of failing.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for Display Name: the textbox between two literals that open and
        /// close a center element. Each call makes new literals and a new textbox, one set per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <center>\r\n                                         " +
                            "           "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </center>\r\n                                        " +
                            "    "));
        }
        
        /// <summary>
        /// Display Name template column. The extract-values method passed to
        /// CompiledBindableTemplateBuilder is null, so binding runs one way only: nothing is
        /// written back to the data source automatically, and edited names must be read from the
        /// textboxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control12() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), null);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderText = "Display Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound column showing type under Field Type, centered in both the header and the cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control15() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "type";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderText = "Field Type";
            return @__ctrl;
        }
        
        /// <summary>
        /// Administrator Edit checkbox, one per row, with the ID chkAdminEdit so that it can be
        /// found inside a row's item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control18() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAdminEdit";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// The checked state comes from isAdminEdit. The base class's GetAdminEditEnabled, given
        /// the row's id, decides whether the box can be changed. The unboxing cast needs a real
        /// boolean: a null value throws NullReferenceException, and DBNull or another type throws
        /// InvalidCastException.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Checked = ((bool)(this.Eval("isAdminEdit")));
            @__ctrl.Enabled = this.GetAdminEditEnabled(this.Eval("id"));
        }
        
        /// <summary>
        /// Wraps chkAdminEdit between center literals; one copy is made per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <center>\r\n                                         " +
                            "           "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </center>\r\n                                        " +
                            "    "));
        }
        
        /// <summary>
        /// Administrator Edit? column. As with Display Name, binding is one way, so changed check
        /// states are read from chkAdminEdit in each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control16() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17), null);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderText = "Administrator Edit?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Mandatory checkbox, one per row, with the ID chkMandatory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control21() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkMandatory";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Follows the admin-edit handler: the checked state comes from isMandatory,
        /// GetMandatoryEnabled decides whether it is enabled for the row's id, and the value must
        /// be a real boolean for the cast to succeed.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Checked = ((bool)(this.Eval("isMandatory")));
            @__ctrl.Enabled = this.GetMandatoryEnabled(this.Eval("id"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <center>\r\n                                         " +
                            "           "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </center>\r\n                                        " +
                            "    "));
        }
        
        /// <summary>
        /// Mandatory? column; like the other template columns it binds one way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control19() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), null);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderText = "Mandatory?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Color Coded checkbox. It is disabled and has no ID, so it is for display only: browsers
        /// do not post disabled inputs, and without an ID it cannot be looked up by name in a row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control24() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows isColorCoded. The cast needs the same real boolean as the other checkbox handlers.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Checked = ((bool)(this.Eval("isColorCoded")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <center>\r\n                                         " +
                            "           "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </center>\r\n                                        " +
                            "    "));
        }
        
        /// <summary>
        /// Color Coded? column, centered header, display only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control22() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderText = "Color Coded?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Style Coded checkbox, built like the color-coded one: disabled, no ID, for display only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control27() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows isStyleCoded, under the same cast rule.
        /// </summary>
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Checked = ((bool)(this.Eval("isStyleCoded")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <center>\r\n                                         " +
                            "           "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </center>\r\n                                        " +
                            "    "));
        }
        
        /// <summary>
        /// Style Coded? column, centered header, display only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control25() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26), null);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderText = "Style Coded?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Configure link for each row, with the ID lnkConfigure and a fixed tooltip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control30() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkConfigure";
            @__ctrl.ToolTip = "Configure this Field";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// getGrdVisibility, given the row's id, decides whether the link shows. getNavigateUrl,
        /// given id and name, gives its target. Because of Convert.ToString, a null result leaves
        /// NavigateUrl empty, and the link then renders without an href.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = this.getGrdVisibility(this.Eval("id"));
            @__ctrl.NavigateUrl = System.Convert.ToString(this.getNavigateUrl(this.Eval("id"), this.Eval("name")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <center>\r\n                                         " +
                            "           "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </center>\r\n                                        " +
                            "    "));
        }
        
        /// <summary>
        /// Actions column that holds the per-row Configure link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control28() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29), null);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderText = "Actions";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the nine columns in display order: hidden id, Internal Name, Display Name, Field
        /// Type, Administrator Edit?, Mandatory?, Color Coded?, Style Coded?, Actions. Column
        /// indexes follow this order, so code that reaches columns by position depends on it; for
        /// example, counting from 0, Mandatory? is index 5 and Actions is index 8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl3);
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl4);
            Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl5);
            Telerik.Web.UI.GridTemplateColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl6);
            Telerik.Web.UI.GridTemplateColumn @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl7);
            Telerik.Web.UI.GridTemplateColumn @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl8);
            Telerik.Web.UI.GridTemplateColumn @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// Columns belong to the master table view, not to the grid itself, so they are added to
        /// its Columns collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control9(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the fields grid and stores it in grdFields, runs the empty header-style step,
        /// then builds the master view's columns. No data source is set here, so rows appear only
        /// when something binds the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdFields() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdFields";
            @__ctrl.CssClass = "ocGrid";
            this.@__BuildControl__control7(@__ctrl.HeaderStyle);
            this.@__BuildControl__control8(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon plus the Save label for the bottom save button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                    "));
        }
        
        /// <summary>
        /// Bottom primary save button, with the same command name, alternatetext and label as
        /// btnTopFinished, so both lead to the same handling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnFinished() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnFinished = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31));
            @__ctrl.ID = "btnFinished";
            @__ctrl.Attributes.Add("alternatetext", "Save all changes and go to the binder list");
            @__ctrl.CommandName = "Finished";
            @__ctrl.EnableViewState = false;
            @__ctrl.Primary = true;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link styled as cancel-link. No NavigateUrl is set here, so it renders without an
        /// href unless one is assigned before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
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
        /// Builds the code block and adds nine children in a fixed order: btnBack 0, loc1 1,
        /// btnSaveCont 2, btnTopFinished 3, notifyMsg 4, loc2 5, grdFields 6, btnFinished 7,
        /// hypCancel 8. No literals go between them; the surrounding HTML comes from the render
        /// delegate set at the end, which takes over from the default drawing of the children. The
        /// children stay in the Controls collection, so their events and state work as usual.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            LorriLia.Component.Web.UI.OcButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnBack();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl2);
            LorriLia.Component.Web.UI.OcButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlbtnSaveCont();
            @__parser.AddParsedSubObject(@__ctrl3);
            LorriLia.Component.Web.UI.OcButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnTopFinished();
            @__parser.AddParsedSubObject(@__ctrl4);
            ASP.usercontrol_notify_ascx @__ctrl5;
            @__ctrl5 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl6);
            LorriLia.Component.Web.UI.OCGrid @__ctrl7;
            @__ctrl7 = this.@__BuildControlgrdFields();
            @__parser.AddParsedSubObject(@__ctrl7);
            LorriLia.Component.Web.UI.OcButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnFinished();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.HyperLink @__ctrl9;
            @__ctrl9 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl9);
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Render delegate for the code block: it writes the static layout and draws each child by
        /// its index in parameterContainer.Controls. The indexes match the add order in
        /// __BuildControl__control3: inserting a control there shifts every later index, and an
        /// index past the end throws ArgumentOutOfRangeException. For example, index 6 is
        /// grdFields, drawn inside the inner table of full width.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n       <fieldset class=\"stickyBar\">\r\n           <div>\r\n                <div class=\"d-inline-block\">\r\n" +
                    "                    ");
            // Index 0, the back button, at the left of the sticky bar.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            // Writes projName, HTML-encoded, into the output after the "Binder: " label. A null value
            // writes nothing.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.projName));
            @__w.Write("\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n" +
                    "                    ");
            // Indexes 2 and 3, Save & Next and then Save, sit side by side at the right of the
            // sticky bar.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                </div>\r\n           </div>\r\n       </fieldset>\r\n        <table class=\"topgap\">\r\n" +
                    "            <tr>\r\n            <td>\r\n                ");
            // Index 4, the notify control, in the first row of the table under the bar; index 5,
            // the description label, fills the next row.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table style=\"width: 100%;padding: 10px 0px;\" border=\"0\" cellspacing=\"2\" cellpadding=\"2\" class=\"\">\r\n" +
                    "                    <tr>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                   \r\n                </table>\r\n" +
                    "            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            // Indexes 7 and 8: the bottom Save button followed by the Cancel link, in the last
            // row.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }
        
        /// <summary>
        /// Creates the server form ocform, stores it in the ocform field and fills it in order: the
        /// ZenreNoResource control, the script manager, an inline script, the menus control, then
        /// the code block that holds the page's visible content. Literals holding whitespace sit
        /// between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Inline script that defines displayFixedFieldsPopup, which opens a URL through
            // windowOpen with a fixed size and position and then focuses the result. It is plain
            // text inside a literal, so the script relies on windowOpen being defined by another
            // script on the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <script language=\"javascript\" type=\"text/javascript\">\r\n            /" +
                        "/ TODO: Write a control for this part\r\n            function displayFixedField" +
                        "sPopup(url) {\r\n                prop = \'toolbar=0,location=0,scrollbars=1,width=" +
                        "750,height=600,left=200,top=200,resizable=yes\';\r\n                windowOpen(ur" +
                        "l, \'tracker\', prop).focus();\r\n            }\r\n        </script>\r\n        "));
            ASP.tracker_admin_menus_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Server body element stored in Body; its only server child is the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the tree. InitializeCulture runs before any control is created, so any culture
        /// it sets is in effect while the controls below are built; the doctype and html literals
        /// then wrap head and body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.tracker_admin_conffixedfields_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order matters: base.FrameworkInitialize runs first, the tree is built next, and the
        /// shared dependency list, already filled by the constructor, is attached last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.tracker_admin_conffixedfields_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed constant rather than computing a value, so it stays the same for every
        /// instance of this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1409716744;
        }
        
        /// <summary>
        /// Passes the request straight on to the base page's processing, which drives the page life
        /// cycle over the tree built above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
