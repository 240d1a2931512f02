/*
 * Builds the SMS queue setup page on top of the Setting master page. The first construction
 * records the page's file dependencies once for the whole process. FrameworkInitialize then
 * registers a single content template, detailContent, which supplies a style block, a guard
 * warning that starts hidden, a retention note, a no-records label and a paged grid. The grid
 * groups rows by DateCreated, newest first. Each row's one template column shows Message, a status
 * icon from GetIcon, FailureMessage in red and SmsTo, all filled during data binding. A small
 * factory in the second namespace creates page instances.
 */
namespace ASP {
    using System;
    using System.Configuration;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using LorriLia.Component;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.Setup.Site;
    using System.Web.UI.WebControls;
    using ASP;
    
    /// <summary>
    /// Takes its page logic from SmsQueue and adds the control tree built below;
    /// IRequiresSessionState gives each request it handles read-write session state.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_smsqueue_aspx : LorriLia.Setup.Site.SmsQueue, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain; it is set
        /// after the dependency list has been stored.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped list of the seven files this page depends on, stored by the first constructor
        /// call and attached to every instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_site_smsqueue_aspx() {
            // The virtual path must be set before the dependency list is built, since the wrapped
            // dependencies are resolved against the page.
            this.AppRelativeVirtualPath = "~/Setup/Site/SmsQueue.aspx";
            // Only the first construction builds the list; later instances reuse the static value.
            if ((global::ASP.setup_site_smsqueue_aspx.__initialized == false)) {
                string[] dependencies;
                // The array size must match the entries: the page, its master page and five user
                // controls, seven in all.
                dependencies = new string[7];
                dependencies[0] = "~/Setup/Site/SmsQueue.aspx";
                dependencies[1] = "~/Setup/master/Setting.master";
                dependencies[2] = "~/Setup/Settings/menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[4] = "~/UserControl/GuardWarning.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                dependencies[6] = "~/UserControl/ToolTip.ascx";
                global::ASP.setup_site_smsqueue_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.setup_site_smsqueue_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Casts the context profile to DefaultProfile; the cast fails at run time if a different
        /// profile type is configured.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// False means handlers such as Page_Load are not bound by name, so SmsQueue must attach
        /// its own event handlers.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Gives typed access to the global_asax instance; the cast throws if the application
        /// instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Typed view of the master page, which is the one named by MasterPageFile in
        /// __BuildControlTree.
        /// </summary>
        public setup_master_setting_master Master {
            get {
                return ((setup_master_setting_master)(base.Master));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsAjaxClient = true;
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_guardwarning_ascx __BuildControlfree() {
            usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlGenericControl __BuildControlLabel1() {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("label");
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Label1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("**Note: <span class=\"screen-description\">Sms may be removed after 30 days.</spa" +
                        "n>"));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControllblNoRecords() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.lblNoRecords = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNoRecords";
            @__ctrl.CssClass = "boxBorder";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("No records to display."));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridGroupByField __BuildControl__control6() {
            GridGroupByField @__ctrl;
            @__ctrl = new GridGroupByField();
            @__ctrl.FieldAlias = "DateCreated";
            @__ctrl.FieldName = "DateCreated";
            @__ctrl.HeaderText = "Sent On";
            @__ctrl.FormatString = "{0:d}";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(GridGroupByFieldList __ctrl) {
            GridGroupByField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridGroupByField __BuildControl__control8() {
            GridGroupByField @__ctrl;
            @__ctrl = new GridGroupByField();
            @__ctrl.FieldName = "DateCreated";
            @__ctrl.SortOrder = GridSortOrder.Descending;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(GridGroupByFieldList __ctrl) {
            GridGroupByField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridGroupByExpression __BuildControl__control4() {
            GridGroupByExpression @__ctrl;
            @__ctrl = new GridGroupByExpression();
            this.__BuildControl__control5(@__ctrl.SelectFields);
            this.__BuildControl__control7(@__ctrl.GroupByFields);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(GridGroupByExpressionCollection __ctrl) {
            GridGroupByExpression @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control12() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: top;");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            Label @__ctrl = ((Label)(sender));
            GridItem BindingContainer = ((GridItem)(@__ctrl.BindingContainer));
            
            @__ctrl.Text = System.Convert.ToString(this.Eval("Message"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control13() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    </div>\r\n                                    <div style" +
                    "=\"font-size: small; float: right;\">\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control13);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public void __DataBind__control13(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            GridItem BindingContainer = ((GridItem)(@__ctrl.BindingContainer));
            
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetIcon(this.Eval("Status")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control14() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            Label @__ctrl = ((Label)(sender));
            GridItem BindingContainer = ((GridItem)(@__ctrl.BindingContainer));
            
            @__ctrl.Text = System.Convert.ToString(this.Eval("FailureMessage"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control15() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public void __DataBinding__control15(object sender, System.EventArgs e) {
            Label @__ctrl = ((Label)(sender));
            GridItem BindingContainer = ((GridItem)(@__ctrl.BindingContainer));
            
            @__ctrl.Text = System.Convert.ToString(this.Eval("SmsTo"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div>\r\n                                        \r" +
                        "\n                                        "));
            
            Label @__ctrl1 = this.__BuildControl__control12();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.__BuildControl__control13();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            Label @__ctrl3 = this.__BuildControl__control14();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            Label @__ctrl4 = this.__BuildControl__control15();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridTemplateColumn __BuildControl__control10() {
            GridTemplateColumn @__ctrl;
            @__ctrl = new GridTemplateColumn();
            // The null second argument supplies no method for extracting values, so the template
            // only displays data and does not read edited values back.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11), null);
            @__ctrl.SortExpression = "Message";
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Percentage(100D);
            @__ctrl.DataField = "Message";
            @__ctrl.UniqueName = "Message";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(GridColumnCollection __ctrl) {
            GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(GridTableView __ctrl) {
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderColor = System.Drawing.Color.Gray;
            __ctrl.ShowHeader = false;
            this.__BuildControl__control3(__ctrl.GroupByExpressions);
            this.__BuildControl__control9(__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(GridGroupingSettings __ctrl) {
            
            __ctrl.CaseSensitive = false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private OCGrid __BuildControlsmsGrid() {
            OCGrid @__ctrl;
            @__ctrl = new OCGrid();
            this.smsGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "smsGrid";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.EnableLinqExpressions = true;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(0);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowPaging = true;
            this.__BuildControl__control2(@__ctrl.MasterTableView);
            this.__BuildControl__control16(@__ctrl.GroupingSettings);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcont(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // The style block hides the grid's rgActionButton elements and adds top padding to
            // group header cells.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        button, input[type=\'submit\'], input" +
                        "[type=\'reset\'],\r\n        input[type=\'button\'], input[type=\'checkbox\'],\r\n    " +
                        "    input[type=\'radio\'], select {\r\n            top: 0px !important;\r\n      " +
                        "      left: 0px !important;\r\n            margin-bottom: 10px;\r\n            v" +
                        "isibility: inherit !important;\r\n        }\r\n\r\n        .RadGrid_Default .rgActio" +
                        "nButton {\r\n            display: none;\r\n        }\r\n        .RadGrid .rgGroupHea" +
                        "der>td  {\r\n            padding-top: 12px !important;\r\n        }\r\n    </style" +
                        ">\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.__BuildControlZenreNoResource1();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            usercontrol_guardwarning_ascx @__ctrl2 = this.__BuildControlfree();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n  " +
                        "              "));
            
            HtmlGenericControl @__ctrl3 = this.__BuildControlLabel1();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=" +
                        "\"p-t-8\">\r\n                "));
            
            Label @__ctrl4 = this.__BuildControllblNoRecords();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            OCGrid @__ctrl5 = this.__BuildControlsmsGrid();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(setup_site_smsqueue_aspx __ctrl) {
            this.MasterPageFile = "~/Setup/master/Setting.master";
            this.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("detailContent", new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlcont));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.setup_site_smsqueue_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 463498027;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_smsqueue_aspx_c26ec853 {
        
        private FastObjectFactory_app_web_smsqueue_aspx_c26ec853() {
        }
        
        /// <summary>
        /// Returns a new page on each call; every call runs the constructor, but only the first
        /// builds the dependency list.
        /// </summary>
        private static object Create_ASP_setup_site_smsqueue_aspx() {
            return new global::ASP.setup_site_smsqueue_aspx();
        }
    }
}
