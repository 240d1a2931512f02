namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_search_ascx : LorriLia.OfficePortal.HomePage.Search {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_homepage_search_ascx() {
            // Records the markup location of the control, which ASP.NET uses when it resolves
            // app-relative URLs for this control.
            this.AppRelativeVirtualPath = "~/officeportal/homepage/search.ascx";
            // The static flag is set only by the first instance created in the app domain, and
            // later constructions skip the block.
            if ((ASP.officeportal_homepage_search_ascx.@__initialized == false)) {
                ASP.officeportal_homepage_search_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws when the configured profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from wiring Page_Load-style methods by name, so event
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsearchText() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.searchText = @__ctrl;
            // The skin is applied before the explicit settings below, so those settings override
            // any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "searchText";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 80;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSearchApp() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSearchApp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSearchApp";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The trailing &nbsp; keeps space after the word inside the button; together with the
            // "nowrap" class the label stays on one line.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<i class=\"icon-oc-search buttonIcon\"></i>Search&nbsp;\r\n\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSubmit() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The button renders its inner content from this template instead of plain text.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "btnSubmit";
            @__ctrl.Primary = true;
            @__ctrl.CssClass = "m-t-0 nowrap";
            // The button keeps no view state, so properties changed at runtime are not restored on
            // postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.officeportal_homepage_search_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Turning off view state here also turns it off for every child control added below.
            __ctrl.EnableViewState = false;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellspacing=\"2\">\r\n<tr>\r\n<td>\r\n "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControlsearchText();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</td>\r\n<td>\r\n"));
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlddlSearchApp();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</td>\r\n<td>\r\n"));
            LorriLia.Component.Web.UI.OcButton __ctrl3 = this.__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// The private constructor blocks instances of the factory; the static method creates the
    /// control with a direct constructor call.
    /// </summary>
    internal class FastObjectFactory_app_web_search_ascx_4faa523a {
        
        private FastObjectFactory_app_web_search_ascx_4faa523a() {
        }
        
        private static object Create_ASP_officeportal_homepage_search_ascx() {
            return new ASP.officeportal_homepage_search_ascx();
        }
    }
}
