/*
 * Builds the address book list page for each request. The constructor records the page's virtual
 * path and, only on first construction, the list of markup files the page depends on.
 * FrameworkInitialize then builds the whole control tree through the __BuildControl methods, from
 * the head and body down to a grid with five template columns. The grid instantiates those
 * templates per row, and each templated control's DataBinding handler reads row fields with Eval
 * and formats them through inherited helpers. Controls built here are stored in inherited fields
 * so the base class can reach them, and a second namespace holds a small factory that creates the
 * page.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.Desktop.AddressBook;
    using LorriLia.General;
    using LorriLia.UserControl.Framework;


    #line 1 "Desktop\AddressBook\AddressBook.aspx"
    /// <summary>
    /// Derives from the AddressBook base class, which owns the control fields and the formatting
    /// helpers used by the binding handlers. IRequiresSessionState gives the page read and write
    /// access to session state, and IHttpHandler lets the class serve a request directly through
    /// ProcessRequest.
    /// </summary>
    public class desktop_addressbook_addressbook_aspx : LorriLia.Desktop.AddressBook.AddressBook, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Static, so it is shared by every instance in the application domain. Once it is true,
        /// later constructions skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the dependency list in the opaque wrapped form that GetWrappedFileDependencies
        /// returns. FrameworkInitialize hands this same object to AddWrappedFileDependencies on
        /// every request, so it must be set before the first tree is built.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_addressbook_addressbook_aspx() {
            string[] dependencies;
            // Set on every instance, not just the first, because the path is per-object state that
            // the framework uses to resolve this page's relative paths.
            this.AppRelativeVirtualPath = "~/Desktop/AddressBook/addressbook.aspx";
            if ((ASP.desktop_addressbook_addressbook_aspx.@__initialized == false)) {
                // The array size must match the entries below: the page itself followed by three
                // user-control files. Adding another embedded control file means growing the array
                // and adding an entry.
                dependencies = new string[4];
                dependencies[0] = "~/Desktop/AddressBook/addressbook.aspx";
                dependencies[1] = "~/Desktop/AddressBook/BookMenus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/notfound.ascx";
                // The wrapping work happens once here, and the result is reused for all later
                // requests.
                ASP.desktop_addressbook_addressbook_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.desktop_addressbook_addressbook_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed shortcut to the request's profile. The direct cast throws InvalidCastException if
        /// the configured profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off wiring of page events by method name, so handlers such as a
        /// load handler run only if the base class attaches them itself.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the request's application object to the site's global_asax type. The cast throws
        /// if the running application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            #line 2 "Desktop\AddressBook\AddressBook.aspx"
            this.head = @__ctrl;
            @__ctrl.ID = "head";

            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();

            #line 3 "Desktop\AddressBook\AddressBook.aspx"
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";

            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.desktop_addressbook_bookmenus_ascx @__BuildControlmenuup() {
            ASP.desktop_addressbook_bookmenus_ascx @__ctrl;
            @__ctrl = new ASP.desktop_addressbook_bookmenus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);

            #line 4 "Desktop\AddressBook\AddressBook.aspx"
            @__ctrl.ID = "menuup";

            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control7() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;

            #line 30 "Desktop\AddressBook\AddressBook.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hyp";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Runs when the grid binds a row. Eval reads fields from that row's data item, so this
        /// must only run inside data binding; outside it Eval throws.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {

            #line 30 "Desktop\AddressBook\AddressBook.aspx"
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            GridItem Container = ((GridItem)(@__ctrl.BindingContainer));

            #line 30 "Desktop\AddressBook\AddressBook.aspx"
            // The name is HTML-encoded for display. For example, a name of A & B renders as A
            // &amp; B, and a null or DBNull name becomes an empty string through Convert.ToString.
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("name"), System.Globalization.CultureInfo.CurrentCulture));

            #line 30 "Desktop\AddressBook\AddressBook.aspx"
            // The link target comes from the base helper GetNavigateUrl, built from the row's id
            // and unencoded name. The Open link in the Actions column uses the same call, so both
            // links lead to the same place.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetNavigateUrl(Eval("addressBookId"), Eval("name")), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl8 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control5() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control6), null);
            @__ctrl.HeaderText = "Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control10() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control10);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the Mode cell's bound slot with the result of the base helper GetMode, given the
        /// row's isShared value. The helper's output is written as returned, without HTML encoding
        /// here.
        /// </summary>
        public void @__DataBind__control10(object sender, System.EventArgs e) {

            #line 31 "Desktop\AddressBook\AddressBook.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            GridItem Container = ((GridItem)(@__ctrl.BindingContainer));

            #line 31 "Desktop\AddressBook\AddressBook.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetMode(Eval("isShared")), System.Globalization.CultureInfo.CurrentCulture));

            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl10 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl10);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control8() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control9), null);
            @__ctrl.HeaderText = "Mode";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control13);
            return @__ctrl;
        }

        public void @__DataBind__control13(object sender, System.EventArgs e) {

            #line 32 "Desktop\AddressBook\AddressBook.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            GridItem Container = ((GridItem)(@__ctrl.BindingContainer));

            #line 32 "Desktop\AddressBook\AddressBook.aspx"
            // Joins the creator's name as last name, comma and space, then first name. For
            // example, last name X and first name Y give "X, Y". A DBNull part becomes an empty
            // string, so a missing last name yields ", Y". The joined text is HTML-encoded before
            // it is stored.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString((Convert.ToString(Eval("createdByLastName")) + (", " + Convert.ToString(Eval("createdByFirstName")))), System.Globalization.CultureInfo.CurrentCulture)));

            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl13 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl13);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control12), null);
            @__ctrl.HeaderText = "Created By";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control16() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control16);
            return @__ctrl;
        }

        public void @__DataBind__control16(object sender, System.EventArgs e) {

            #line 33 "Desktop\AddressBook\AddressBook.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            GridItem Container = ((GridItem)(@__ctrl.BindingContainer));

            #line 33 "Desktop\AddressBook\AddressBook.aspx"
            // The Created Date text is whatever GetCreatedDate returns for the row's
            // createdTimestamp, converted with the current culture and written unencoded.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetCreatedDate(Eval("createdTimestamp")), System.Globalization.CultureInfo.CurrentCulture));

            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl16 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl16);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control14() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control15), null);
            @__ctrl.HeaderText = "Created Date";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control19() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;

            #line 38 "Desktop\AddressBook\AddressBook.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypOpen";
            @__ctrl.ToolTip = "Open this Address Book";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control19);

            #line default
            #line hidden
            return @__ctrl;
        }

        public void @__DataBinding__control19(object sender, System.EventArgs e) {

            #line 38 "Desktop\AddressBook\AddressBook.aspx"
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            GridItem Container = ((GridItem)(@__ctrl.BindingContainer));

            #line 38 "Desktop\AddressBook\AddressBook.aspx"
            // Uses the same URL helper and arguments as the Name link, so both links in a row
            // point to the same address.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetNavigateUrl(Eval("addressBookId"), Eval("name")), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control20() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;

            #line 41 "Desktop\AddressBook\AddressBook.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "delete";
            @__ctrl.CommandName = "Delete";
            // Goes into the Attributes collection, so it is written out as a plain HTML attribute
            // on the rendered anchor rather than treated as a control property.
            @__ctrl.Attributes["AlternateText"] = "Delete Address Book";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);

            #line default
            #line hidden
            return @__ctrl;
        }

        public void @__DataBinding__control20(object sender, System.EventArgs e) {

            #line 41 "Desktop\AddressBook\AddressBook.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            GridItem Container = ((GridItem)(@__ctrl.BindingContainer));

            #line 41 "Desktop\AddressBook\AddressBook.aspx"
            // Requires addressBookId to be non-null, because .ToString() is called directly on the
            // result of Eval. A DBNull value gives an empty argument.
            @__ctrl.CommandArgument = System.Convert.ToString(Eval("addressBookId").ToString(), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control21() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;

            #line 45 "Desktop\AddressBook\AddressBook.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypRename";
            @__ctrl.ToolTip = "Rename this Address Book";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);

            #line default
            #line hidden
            return @__ctrl;
        }

        public void @__DataBinding__control21(object sender, System.EventArgs e) {

            #line 45 "Desktop\AddressBook\AddressBook.aspx"
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            GridItem Container = ((GridItem)(@__ctrl.BindingContainer));

            #line 45 "Desktop\AddressBook\AddressBook.aspx"
            // The rename target comes from the base helper RenameUrl and depends only on the row
            // id.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.RenameUrl(Eval("addressBookId")), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <table cellspacing=\"1\">\r\n                                        <tr>\r\n                                            <td valign=\"top\">\r\n                                                "));
            System.Web.UI.WebControls.HyperLink @__ctrl19 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td valign=\"top\">\r\n                                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl20 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td valign=\"top\">\r\n                                                "));
            System.Web.UI.WebControls.HyperLink @__ctrl21 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control17() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control18), null);
            // Defines the Actions column, whose template is __BuildControl__control18.
            @__ctrl.HeaderText = "Actions";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl5 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl5);
            Telerik.Web.UI.GridTemplateColumn @__ctrl8 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl8);
            Telerik.Web.UI.GridTemplateColumn @__ctrl11 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl11);
            Telerik.Web.UI.GridTemplateColumn @__ctrl14 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl14);
            Telerik.Web.UI.GridTemplateColumn @__ctrl17 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl17);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridTableView @__ctrl) {
            // The columns go on the grid's master table view, which is the top-level table the
            // grid renders its rows from.
            this.@__BuildControl__control4(@__ctrl.Columns);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdBook() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();

            #line 17 "Desktop\AddressBook\AddressBook.aspx"
            this.grdBook = @__ctrl;

            #line default
            #line hidden

            #line 17 "Desktop\AddressBook\AddressBook.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdBook";
            @__ctrl.CssClass = "ocGrid";
            this.@__BuildControl__control3(@__ctrl.MasterTableView);

            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_notfound_ascx @__BuildControlnotFound() {
            ASP.usercontrol_notfound_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notfound_ascx();

            #line 46 "Desktop\AddressBook\AddressBook.aspx"
            this.notFound = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notFound";

            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            #line 1 "Desktop\AddressBook\AddressBook.aspx"
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.desktop_addressbook_bookmenus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OCGrid @__ctrl3 = this.@__BuildControlgrdBook();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            ASP.usercontrol_notfound_ascx @__ctrl4 = this.@__BuildControlnotFound();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");

            #line 1 "Desktop\AddressBook\AddressBook.aspx"
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.desktop_addressbook_addressbook_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the control tree is built for this instance. The
            // shared dependency list from the first construction is attached last.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.desktop_addressbook_addressbook_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed number for this page type that the page framework reads. The number
            // has no meaning to derive here.
            return -924445993;
        }

        #line 1 "Desktop\AddressBook\AddressBook.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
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
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.Desktop.AddressBook;
    using LorriLia.General;
    using LorriLia.UserControl.Framework;
    using System.Data.SqlClient;

    /// <summary>
    /// FastObjectFactory_app_web_addressbook_aspx_30852253 class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    internal class FastObjectFactory_app_web_addressbook_aspx_30852253 {

        /// <summary>
        /// Private, so the class cannot be instantiated; it is reached only through its static
        /// member.
        /// </summary>
        private FastObjectFactory_app_web_addressbook_aspx_30852253() {
        }

        /// <summary>
        /// Returns a new page object on each call, so no page instance is shared between requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private static object Create_ASP_desktop_addressbook_addressbook_aspx() {
            return new ASP.desktop_addressbook_addressbook_aspx();
        }
    }
}
#pragma warning restore 1591
