/*
 * Builds the control tree of the relation lookup popup and binds its result rows.
 * FrameworkInitialize sets the popup master page and registers a content template. That template's
 * builder creates, in render order, a search label, text box and button, a hint text, a
 * three-column grid, a not-found user control and a cancel button, and stores each in its
 * inherited field. The grid's template column gives every row a hyperlink whose data-binding
 * handler takes its text from the row's Name and its URL from GetNavigateUrl. File dependencies
 * are wrapped once into static fields that all instances share and register again on each request.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    using System.Resources;
    using LorriLia.General;
    using LorriLia.CustomControl;
    using LorriLia.Component;
    using LorriLia.Component.Web;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using LorriLia.UserControl;
    
    
    /// <summary>
    /// Page class for the relation lookup popup; it derives from LorriLia.General.Relation.Lookup,
    /// which supplies the grid, button and label fields assigned below along with GetNavigateUrl,
    /// so those names must match that base class.
    /// </summary>
    public class general_relation_lookup_aspx : LorriLia.General.Relation.Lookup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of the page: the first constructor to run sets it after storing
        /// the dependencies, and later constructors skip that block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency object shared by all instances. A page is constructed before its
        /// framework initialisation runs, so the constructor has filled this before
        /// FrameworkInitialize reads it.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_relation_lookup_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, because the virtual path belongs
            // to each page object while the dependency list is shared.
            this.AppRelativeVirtualPath = "~/General/Relation/Lookup.aspx";
            if ((ASP.general_relation_lookup_aspx.@__initialized == false)) {
                // The four entries are the page file, the popup master and two user control files,
                // wrapped into the form that AddWrappedFileDependencies takes.
                dependencies = new string[4];
                dependencies[0] = "~/General/Relation/Lookup.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/UserControl/notfound.ascx";
                ASP.general_relation_lookup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.general_relation_lookup_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile, so a profile object of any other type makes
        /// this getter throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the page framework from hooking up handlers such as Page_Load by
        /// their names, so any handler the page needs must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the application object to global_asax, so the getter throws if the application
        /// instance is of some other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Like the other builders here, this creates the control and stores it in the inherited
        /// field first, so base-class code can reach it. It then sets TemplateControl and the theme
        /// skin, then the ID and properties, and leaves adding it to the tree to the caller.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            // IsBasicFunctions is set before the control is added to the tree; what it enables is
            // defined by ZenreNoResource.
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Unlike most builders here, this one makes no ApplyStyleSheetSkin call, so no theme
            // skin is applied to the script manager.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSearch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSearch";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSearch";
            // Columns sets the visible width in characters, rendered as the input's size
            // attribute. It does not limit how much text can be typed.
            @__ctrl.Columns = 30;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSearch() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSearch";
            // The button raises its command under the name Search, so any code that tests the
            // command name must use this exact string.
            @__ctrl.CommandName = "Search";
            // With view state off, the button's properties come from this method on each request,
            // so values changed in code are lost after a postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Search.gif";
            @__ctrl.Text = "Search";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc1";
            // The hint is a fixed English string, and the Localize control renders it as given.
            @__ctrl.Text = "(Select by clicking on below hyperlink.)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control4() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            // The Id column is hidden, so the key stays among the grid's columns without being
            // shown. The visible link reads the Id through Eval instead.
            @__ctrl.Visible = false;
            @__ctrl.DataField = "Id";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control7() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypName";
            // Binding is deferred: the handler runs when the row's item is data-bound, not when
            // the template is built.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per grid row during data binding, and Eval reads from that row's data item.
        /// Convert.ToString turns a null into an empty string, so a row with a missing Name shows
        /// an empty link. Example: a row with Id 12 and Name North gets the text North and whatever
        /// URL GetNavigateUrl returns for 12 and North.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetNavigateUrl(this.Eval("Id"), this.Eval("Name")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\t\t ");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n\t\t");
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control5() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The null second argument means there is no extract method, so the template gives no
            // two-way binding values back to the grid.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control8() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "Description";
            return @__ctrl;
        }
        
        /// <summary>
        /// Columns are displayed in the order they are added: hidden Id, then the name link, then
        /// Description.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control3(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdItems() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdItems = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdItems";
            // Columns go onto MasterTableView, the grid's top-level table, after the grid has its
            // ID.
            this.@__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notfound_ascx @__BuildControlnotFound() {
            usercontrol_notfound_ascx @__ctrl;
            @__ctrl = new usercontrol_notfound_ascx();
            this.notFound = @__ctrl;
            // InitializeAsUserControl attaches the user control to the page so that it can build
            // its own controls. This is needed because the control is created with new rather than
            // loaded from its file.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notFound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypClose() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypClose";
            @__ctrl.EnableViewState = false;
            @__ctrl.Text = "Cancel";
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Cancel.gif";
            // With AutoPostBack off, a click only runs the client function transferWindow, which
            // script on the page or master must define. No server event is raised.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\n ");
            @__parser.AddParsedSubObject(@__ctrl1);
            LorriLia.CustomControl.ZenreNoResource @__ctrl2;
            @__ctrl2 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl3);
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl4;
            @__ctrl4 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl("\n<div class=\"topgap\">\r\n <table style=\"margin-top: 3px; margin-bottom:5px;\">\r\n\t<tr>\r\n\t <td>\r\n\t\t");
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblSearch();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl(":\r\n\t\t");
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t <td>\r\n\t\t");
            @__parser.AddParsedSubObject(@__ctrl9);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n </table>\r\n <div style=\"font-weight:bold;\">\r\n  &nbsp;");
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Localize @__ctrl12;
            @__ctrl12 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new System.Web.UI.LiteralControl("\r\n </div>\r\n ");
            @__parser.AddParsedSubObject(@__ctrl13);
            LorriLia.Component.Web.UI.OCGrid @__ctrl14;
            @__ctrl14 = this.@__BuildControlgrdItems();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = new System.Web.UI.LiteralControl("\r\n ");
            @__parser.AddParsedSubObject(@__ctrl15);
            usercontrol_notfound_ascx @__ctrl16;
            @__ctrl16 = this.@__BuildControlnotFound();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = new System.Web.UI.LiteralControl("\r\n <div style=\"margin-top: 8px;\">\r\n ");
            @__parser.AddParsedSubObject(@__ctrl17);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl18;
            @__ctrl18 = this.@__BuildControlhypClose();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = new System.Web.UI.LiteralControl("\r\n </div>\r\n </div>\r\n");
            @__parser.AddParsedSubObject(@__ctrl19);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.general_relation_lookup_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            // The master page must be set no later than PreInit, and framework initialisation runs
            // before that, so setting it here is early enough.
            @__ctrl.MasterPageFile = "~/general/popup.master";
            // Culture is initialised before any content is built, so a base-class override can set
            // the thread culture that the CurrentCulture conversions in row binding use later.
            this.InitializeCulture();
            // The name popupContent must match a ContentPlaceHolder ID in the popup master. The
            // builder runs only when the master instantiates that placeholder.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Order matters. The base setup runs first, then the tree is built (which sets the
            // master page), then the shared dependencies are attached, and ValidateInput runs
            // last.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.general_relation_lookup_aspx.@__fileDependencies);
            // ValidateInput marks the request collections for checking, so form, query string and
            // cookie values are validated when read, and a potentially dangerous value throws
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // The value is fixed for this type, so every instance reports the same hash.
            return -1683296650;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
