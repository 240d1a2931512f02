/*
 * Builds the department management screen as a page that plugs a content template into the
 * "detailContent" area of ~/Setup/setup.master and fills it with a notify control and a department
 * grid. The constructor computes the page's file dependency list once per type and keeps it in
 * static fields, and FrameworkInitialize first builds the control tree and then attaches that
 * shared list. The grid has five template columns (Name, Code, Notes, Active and a button column),
 * each with a read-only item template and an edit template, and their DataBinding handlers pull
 * DepartmentName, DepartmentCode, Notes and IsActive from the row being bound through Eval. The
 * buttons carry the grid command names PerformInsert, Update, Cancel, Edit and Delete, and
 * binding-time checks show Save only on the insert form and Update only on edit forms.
 */
namespace ASP
{
    using System;
    using System.ComponentModel;
    using System.Resources;
    using System.Security.Permissions;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Handlers;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    using LorriLia.Component;
    using LorriLia.Component.Web.UI;
    using LorriLia.Setup;
    using LorriLia.Setup.Organization;
    
    using Telerik.Web.UI;
    
    /// <summary>
    /// The page type that serves ManageDepartment.aspx. It extends ManageDepartment, which supplies
    /// the notifyMsg and grdDepartments fields and the GetActiveStatus and IsActive helpers used
    /// below. Implementing IRequiresSessionState gives the request read-write session state, and
    /// IHttpHandler lets ASP.NET call ProcessRequest on it directly.
    /// </summary>
    public class setup_organization_managedepartment_aspx : global::LorriLia.Setup.Organization.ManageDepartment, IRequiresSessionState, IHttpHandler {
        /// <summary>
        /// Shared by all instances and starts false. It becomes true after the first constructor
        /// has stored the dependency list, so later instances skip that work. It only guards that
        /// block and does nothing else.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// The wrapped form of the six dependency paths, built by the first constructor.
        /// FrameworkInitialize hands this same object to AddWrappedFileDependencies for every
        /// instance, so it must be set before any page is initialized. Constructing the page
        /// ensures that.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]         
        public setup_organization_managedepartment_aspx() {
            // Set first because later relative paths resolve from this location. For example,
            // "../../images/icons/medium/save.gif" on a page in ~/Setup/Organization/ resolves to
            // ~/images/icons/medium/save.gif.
            this.AppRelativeVirtualPath = "~/Setup/Organization/ManageDepartment.aspx";
            if ((global::ASP.setup_organization_managedepartment_aspx.__initialized == false)) {
                // Lists six files: the page markup, its master, and the four user controls that
                // the page or its master uses. A change to any of them counts as a change to this
                // page.
                string[] fileDependencies = new string[6];
                fileDependencies[0] = "~/Setup/Organization/ManageDepartment.aspx";
                fileDependencies[1] = "~/Setup/Settings/menus.ascx";
                fileDependencies[2] = "~/Setup/setup.master";
                fileDependencies[3] = "~/UserControl/FloMenu.ascx";
                fileDependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                fileDependencies[5] = "~/UserControl/Notify.ascx";
                global::ASP.setup_organization_managedepartment_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.setup_organization_managedepartment_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Returns the current request's profile typed as DefaultProfile. If the configured profile
        /// object is of another type, the cast throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handler methods such as Page_Load in the base class are not hooked
        /// up by name. They run only if code attaches them to the page events explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Gives typed access to the request's application object. It fails with
        /// InvalidCastException if that object is not a global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row is data-bound. Eval reads DepartmentName from the row's data item, and
        /// Convert.ToString formats it with the current culture. A null value gives an empty
        /// string, so an empty name shows as a blank cell.
        /// </summary>
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            GridItem Container;
            Container = ((GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(
this.Eval("DepartmentName")
            , System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control8() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(169);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Pre-fills the edit box with the row's current DepartmentName when the edit form is
        /// bound. The user then changes the stored value rather than typing it from scratch.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            GridItem Container;
            Container = ((GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(
this.Eval("DepartmentName")
            , System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7), null);
            @__ctrl.HeaderText = "Name";
            // Because the table view uses fixed layout, header widths set the column widths. The
            // widths are Name 180, Code 75, Notes 275 and Active 60, plus a 125-pixel item width
            // on the button column, which adds up to 715 of the grid's 750 pixels.
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(180);
            this.@__BuildControl__control9(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCode";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's DepartmentCode as current-culture text. A null code shows as an empty
        /// string.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            GridItem Container;
            Container = ((GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(
this.Eval("DepartmentCode")
            , System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control14() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCode";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Pre-fills txtCode with the row's DepartmentCode when an edit form binds. For example, a
        /// stored code shows in the box, ready to be changed.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            GridItem Container;
            Container = ((GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(
this.Eval("DepartmentCode")
            , System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control10() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11), null);
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), null);
            @__ctrl.HeaderText = "Code";
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(75);
            this.@__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control18() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNotes";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's Notes value into the label as current-culture text. A null value gives
        /// an empty string.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            GridItem Container;
            Container = ((GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(
this.Eval("Notes")
            , System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control20() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNotes";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(260);
            @__ctrl.Columns = 2;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Pre-fills txtNotes with the row's current Notes when an edit form binds.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            GridItem Container;
            Container = ((GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(
this.Eval("Notes")
            , System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control16() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17), null);
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);
            // Code that looks columns up by unique name finds this Notes column under "value", not
            // "Notes". Renaming this string breaks any such lookup.
            @__ctrl.UniqueName = "value";
            @__ctrl.HeaderText = "Notes";
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(275);
            this.@__BuildControl__control21(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblActive";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            return @__ctrl;
        }
        
        /// <summary>
        /// Passes the raw IsActive value from Eval to the base-class GetActiveStatus and shows its
        /// result as text. This way the display wording comes from that helper and not from the
        /// stored value.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            GridItem Container;
            Container = ((GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(
this.GetActiveStatus(this.Eval("IsActive"))
            , System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control26() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsActive";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets Checked from the base-class IsActive method applied to the row's IsActive value.
        /// The method and the data field share a name, and this call is to the method, which must
        /// return a bool for the assignment to compile.
        /// </summary>
        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            GridItem Container;
            Container = ((GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Checked = this.IsActive(this.Eval("IsActive"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control22() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25), null);
            // Code that looks columns up by unique name finds this column under "isActive". The
            // lookup string is case-sensitive as written here.
            @__ctrl.UniqueName = "isActive";
            @__ctrl.HeaderText = "Active";
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            this.@__BuildControl__control27(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                Functions\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control31() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            // With the page at ~/Setup/Organization/, this path resolves to
            // ~/images/icons/medium/save.gif.
            @__ctrl.ImageUrl = "../../images/icons/medium/save.gif";
            @__ctrl.CommandName = "PerformInsert";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control31);
            return @__ctrl;
        }
        
        public void @__DataBinding__control31(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            GridItem Container;
            Container = ((GridItem)(@__ctrl.BindingContainer));
            // Shown only in the new row's insert form. For example, after "New Department" is
            // clicked, Save appears there and Update stays hidden.
            @__ctrl.Visible = 
Container is IGridInsertItem
;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control32() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpdate";
            @__ctrl.ImageUrl = "../../images/icons/medium/save.gif";
            @__ctrl.CommandName = "Update";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control32);
            return @__ctrl;
        }
        
        public void @__DataBinding__control32(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            GridItem Container;
            Container = ((GridItem)(@__ctrl.BindingContainer));
            // Shown only in the forms of existing rows, so an insert and an edit open at the same
            // time show one button each.
            @__ctrl.Visible = 
!(Container is IGridInsertItem)
;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control33() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.ImageUrl = "../../images/icons/medium/cancel.gif";
            @__ctrl.CommandName = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control35() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnEdit";
            @__ctrl.ImageUrl = "../../images/icons/medium/edit.gif";
            @__ctrl.CommandName = "Edit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control36() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete";
            // Runs in the browser before the postback. If the user dismisses the confirm dialog,
            // the handler returns false and the Delete command is never sent to the server.
            @__ctrl.OnClientClick = "return confirm(\'Delete this Department?\');";
            @__ctrl.ImageUrl = "../../images/icons/medium/delete.gif";
            @__ctrl.CommandName = "Delete";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(125);
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control28() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29), null);
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30), null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34), null);
            this.@__BuildControl__control37(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl10);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl16);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl22);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl28);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Telerik.Web.UI.GridTableView @__ctrl) {
            @__ctrl.TableLayout = global::Telerik.Web.UI.GridTableLayout.Fixed;
            @__ctrl.EditMode = global::Telerik.Web.UI.GridEditMode.EditForms;
            @__ctrl.CommandItemDisplay = global::Telerik.Web.UI.GridCommandItemDisplay.Top;
            // Marks DepartmentId as the key for each row, so command handling can tell which
            // department an Edit, Update or Delete applies to even though no column shows the id.
            @__ctrl.DataKeyNames = new string[] {
                    "DepartmentId"};
            // Shown in place of rows when the bound data has no records.
            @__ctrl.NoMasterRecordsText = "No Departments are defined";
            // The label of the command-bar button that opens the insert form. In that form btnSave
            // is the visible save button.
            @__ctrl.CommandItemSettings.AddNewRecordText = "New Department";
            this.@__BuildControl__control3(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdDepartments() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdDepartments = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdDepartments";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(750);
            this.@__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n     \r\n    <table style=\"float:left;\"  class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            global::ASP.usercontrol_notify_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr >\r\n            <td>\r\n                "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl3;
            @__ctrl3 = this.@__BuildControlgrdDepartments();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.setup_organization_managedepartment_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Setup/setup.master";
            // Called before the content template is registered, so the culture is already set by
            // the time any grid values are formatted with CurrentCulture.
            this.InitializeCulture();
            // The key "detailContent" must match a ContentPlaceHolder ID in setup.master. The
            // template runs only when the master places it, so the grid and notify control exist
            // only after that point.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.setup_organization_managedepartment_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1381488614;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
