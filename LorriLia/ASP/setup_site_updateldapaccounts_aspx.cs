/*
 * Builds the control tree of a settings page that lists user accounts in a Telerik grid, with an
 * editable login field on each row and Save and Cancel buttons. The constructor records the shared
 * file dependencies once per type. FrameworkInitialize then builds the tree and attaches those
 * dependencies to each instance. __BuildControlTree sets the master page and registers
 * __BuildControlcont as the content of the detailContent placeholder, which creates the menu,
 * notification control, grid and buttons and stores them in fields of the base page. Each grid
 * column uses a bindable template whose DataBinding handlers fill that row's controls from the
 * bound data item.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ASP {
#pragma warning disable 1591

    /// <summary>
    /// Page class.
    /// </summary>
    ///<remarks>
    /// ADVANCED USAGE ONLY: Changes to this file will be lost on rebuild.
    ///</remarks>
    public class setup_site_updateldapaccounts_aspx : global::LorriLia.Setup.Site.UpdateLDAPAccounts, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Set after the shared dependency array is built, so later instances skip that work; two
        /// first constructions running at once may each build and store an equivalent value.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped form of the six paths listed in the constructor, shared by every instance and
        /// added to each one in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_site_updateldapaccounts_aspx() {
            // Path of the page relative to the application root; the base page derives its
            // template source directory from it.
            this.AppRelativeVirtualPath = "~/Setup/Site/UpdateLDAPAccounts.aspx";
            // The static flag makes this block run once per application domain rather than once
            // per request.
            if ((global::ASP.setup_site_updateldapaccounts_aspx.@__initialized == false)) {
                string[] dependencies;
                // Editing any of these six files marks the compiled page as stale.
                dependencies = new string [6];
                dependencies[0] = "~/Setup/Site/UpdateLDAPAccounts.aspx";
                dependencies[1] = "~/Setup/Settings/menus.ascx";
                dependencies[2] = "~/Setup/setup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                // Converts the path list into the form that AddWrappedFileDependencies accepts
                // later.
                global::ASP.setup_site_updateldapaccounts_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.setup_site_updateldapaccounts_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Profile property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the configured profile object is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected override bool SupportAutoEvents {
            get {
                // False means handlers such as Page_Load are not wired up by name; the code-behind
                // must attach its handlers explicitly.
                return false;
            }
        }

        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::global_asax ApplicationInstance {
            get {
                // Casts the running application object to the global_asax type; the cast throws if
                // the application is of another type.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_flomenu_ascx @__BuildControlflo() {
            global::ASP.usercontrol_flomenu_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_flomenu_ascx();
            this.flo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "flo";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // Starts hidden and renders nothing until code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUser";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }

        /// <summary>
        /// Runs when the row is data-bound. Eval reads nameAndEmailAddress from the current data
        /// item; a null value becomes an empty string through Convert.ToString, and a missing
        /// property makes Eval throw.
        /// </summary>
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            object Container;
            // The cast throws InvalidCastException unless the label sits inside a Telerik
            // GridItem, so it can only be bound within the grid.
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("nameAndEmailAddress"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control4() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The builder calls __BuildControl__control5 once per row. The null second argument
            // supplies no value extractor, so the column is display-only for two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            @__ctrl.HeaderText = "User";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputText @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("tyle", "text");
            @__ctrl.ID = "txtAccountName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }

        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputText)(sender));
            object Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Seeds the input with the row's loginName using the same null-to-empty rule as the
            // User label; whatever the user then types is what the browser posts back.
            @__ctrl.Value = System.Convert.ToString(this.Eval("loginName"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control10() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblUserId";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }

        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            object Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Writes UserId as a string in the current culture; a null value gives an empty Value.
            @__ctrl.Value = System.Convert.ToString(this.Eval("UserId"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrorMsg";
            // Starts empty and red, so nothing shows until code sets a message for that row.
            @__ctrl.Text = "";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control7() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // As with the User column, the null extractor means the edited login value is not
            // gathered through template extraction; it is only available in the posted form.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8), null);
            @__ctrl.HeaderText = "Login Id";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Telerik.Web.UI.GridTableView @__ctrl) {
            // Columns go on MasterTableView, the table the grid renders at its top level.
            this.@__BuildControl__control3(@__ctrl.Columns);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdUserList() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdUserList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdUserList";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSubmit() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSubmit";
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.png";
            @__ctrl.Text = "Save";
            @__ctrl.Attributes.Add("AlternateText", "Save");
            // With view state off, the text and icon are set again here on every request instead
            // of being restored from the postback.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            @__ctrl.Text = "Cancel";
            @__ctrl.Attributes.Add("AlternateText", "Cancel");
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <tr>\r\n\t <td colspan=\"2\" align=\"left\">\r\n\t\t"));
            global::ASP.usercontrol_flomenu_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlflo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n    <table cellspacing=\"0\" cellpadding=\"2\" border=\"0\" class=\"topgap\" >\r\n         <tr>\r\n            <td>\r\n                "));
            global::ASP.usercontrol_notify_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>   \r\n        <tr style=\"float:left;margin-bottom:20px\">\r\n        <td style=\"width:50em;\">\r\n           "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl3;
            @__ctrl3 = this.@__BuildControlgrdUserList();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>  \r\n        </tr>\r\n        <tr >\r\n            <td>\r\n                "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.setup_site_updateldapaccounts_aspx @__ctrl) {
            // The master page must be set before the content template is added and before the
            // master is loaded; assigning it later in the life cycle throws.
            // The Setting master, to which the code-behind casts its master (heading and buttons).
            @__ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            // Runs before any control is created, so a culture set in the override applies to
            // CurrentCulture, which the Eval conversions use.
            this.InitializeCulture();
            // Only registers the builder; __BuildControlcont runs later, when the master page
            // creates that placeholder.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlcont));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The only direct child is a newline literal; everything visible comes from the
            // content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built, then the shared dependencies are
            // attached; this order lets the master page and the content template register before
            // the page life cycle starts.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.setup_site_updateldapaccounts_aspx.@__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed value that identifies this page type; ASP.NET mixes it into view state
            // validation, so view state posted from a different page type is rejected.
            return -69766916;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates to the base page, which runs the full life cycle for this request.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Helper object factory class used to reduce assembly sizes.
    /// </summary>
    ///<remarks>
    /// ADVANCED USAGE ONLY: Changes to this file will be lost on rebuild.
    ///</remarks>
    internal class FastObjectFactory_app_web_updateldapaccounts_aspx_c26ec853 {

        /// <summary>
        /// The private constructor blocks instantiation; the type is used only through its static
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_updateldapaccounts_aspx_c26ec853() {
        }

        /// <summary>
        /// Object factory class used by ASP.setup_site_updateldapaccounts_aspx.
        /// </summary>
        ///<remarks>
        /// ADVANCED USAGE ONLY: Changes to this file will be lost on rebuild.
        ///</remarks>
        private static object Create_ASP_setup_site_updateldapaccounts_aspx() {
            // Returns a new page for each request; its constructor does the one-time dependency
            // setup on the first call.
            return new global::ASP.setup_site_updateldapaccounts_aspx();
        }
    }
}
#pragma warning restore 1591
