/*
 * Builds the server-side control tree for the competitor reports page and serves it as an HTTP
 * handler. FrameworkInitialize calls __BuildControlTree, which adds the head and body; the body
 * adds the form, and each builder method adds its own children in render order. Each builder
 * stores its control in a page field before returning, so code elsewhere in the page class can
 * reach the control by that field. The first instance computes a list of file dependencies and
 * keeps it in static fields that every later instance reuses. A small factory class at the end
 * returns new page instances.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using LorriLia.CRM.Competitor;
    
    
    /// <summary>
    /// The page class inherits its behaviour from RDLReports and only adds markup construction.
    /// IRequiresSessionState gives the request read-write session access.
    /// </summary>
    public class crm_competitor_rdlreports_aspx : LorriLia.CRM.Competitor.RDLReports, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the static dependency list has been computed, so later constructors skip that
        /// work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the four dependency paths, shared by all instances and passed
        /// to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public crm_competitor_rdlreports_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, because each page object needs
            // its own virtual path.
            this.AppRelativeVirtualPath = "~/CRM/Competitor/RDLReports.aspx";
            if ((crm_competitor_rdlreports_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/CRM/Competitor/RDLReports.aspx";
                dependencies[1] = "~/crm/Competitor/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/General/Reports/ReportCategories.ascx";
                // Lists the page itself and the three user controls it embeds, so an edit to any
                // of these files is tracked as a change to the page.
                crm_competitor_rdlreports_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                crm_competitor_rdlreports_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so a profile of any other type throws InvalidCastException
                // instead of returning null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off name-based wiring of methods such as Page_Load, so
                // handlers must be attached explicitly.
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // Casts to global_asax, so it throws if the application instance is of another
                // type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" tag name makes the control render as a head element, and it is stored in
            // the head field for later use.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title is added as an empty child; a title set elsewhere on the page fills it.
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // Applies the theme's stylesheet skin before the other properties are set, so the
            // explicit values below override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private @crm_competitor_menus_ascx @__BuildControlmenuup() {
            @crm_competitor_menus_ascx @__ctrl;
            @__ctrl = new @crm_competitor_menus_ascx();
            this.menuup = @__ctrl;
            // Ties the user control to this page so it builds its own child controls before it
            // joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptBlock @__BuildControlRadScriptBlock1() {
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            this.RadScriptBlock1 = @__ctrl;
            @__ctrl.ID = "RadScriptBlock1";
            // Rendering is handed to __RenderRadScriptBlock1, so the script is written at render
            // time rather than held as fixed text.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderRadScriptBlock1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes two client functions. openRadWindow looks up the modal window by its client ID,
        /// sets its title and URL, hides its status bar, shows it and centres it, then returns
        /// false to cancel the default click. RadWindowClose reloads the page by assigning
        /// window.location to itself.
        /// </summary>
        private void @__RenderRadScriptBlock1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        function openRadWind" +
                    "ow(url, title) {\r\n            var oWnd = $find(\'");
            // The ID is read at render time, after radWizardWindow has been built later in the
            // form, so the script always gets the window's final client ID.
            @__w.Write(this.radWizardWindow.ClientID);
            @__w.Write("\');\r\n            oWnd.SetTitle(title);\r\n            oWnd.set_visibleStatusbar(false" +
                    ");\r\n            oWnd.setUrl(url);\r\n            oWnd.show();\r\n            oWnd.cent" +
                    "er(1, 1);\r\n            return false;\r\n        }\r\n\r\n        function RadWindowClose" +
                    "(sender, args) {\r\n            window.location = window.location;\r\n        }\r\n  " +
                    "  </script>\r\n        ");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The button's content template: an icon element followed by the "New Report" text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \t\t<i class=\"icon-oc-add buttonBarIcon\"></i>New Repor" +
                        "t&nbsp;\r\n                            \t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlhypAddReport() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.hypAddReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Wraps __BuildControl__control3 as a template, so the icon and text are built again
            // each time the button instantiates its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "hypAddReport";
            @__ctrl.Primary = true;
            // View state is off and AutoPostBack is false, so the button never posts back by
            // itself; clicking it only runs the client function named in OnClientClicking.
            @__ctrl.EnableViewState = false;
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "New Report");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private @general_reports_reportcategories_ascx @__BuildControlrepGrids() {
            @general_reports_reportcategories_ascx @__ctrl;
            @__ctrl = new @general_reports_reportcategories_ascx();
            this.repGrids = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "repGrids";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWindow @__BuildControlradWizardWindow() {
            Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWindow();
            this.radWizardWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radWizardWindow";
            @__ctrl.Modal = true;
            // Only closing and moving are allowed; resize, minimize and maximize are left out of
            // the flag set.
            @__ctrl.Behaviors = ((Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move));
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(800);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(600);
            @__ctrl.KeepInScreenBounds = true;
            // Closing the window runs RadWindowClose from the script block, which reloads the page
            // so it shows any report that was added.
            @__ctrl.OnClientClose = "RadWindowClose";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal controls hold the whitespace and static table markup between the server
            // controls; the order of AddParsedSubObject calls is the order in which they render.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The script manager is added ahead of the Telerik and LorriLia controls that
            // follow. AJAX-enabled controls need it to exist earlier in the form.
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            __ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @crm_competitor_menus_ascx __ctrl3;
            __ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptBlock __ctrl4;
            __ctrl4 = this.@__BuildControlRadScriptBlock1();
            // The script block comes before the button and the window, so openRadWindow and
            // RadWindowClose are defined before any markup that uses them.
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <table class=""topgap"">
            <tr>
                <td>
                    <table class=""buttonRow"">
                        <tr>
                            <td>
                                "));
            LorriLia.Component.Web.UI.OcButton __ctrl5;
            __ctrl5 = this.@__BuildControlhypAddReport();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                </td>
                <td align=""right""></td>
            </tr>
            <tr>
                <td colspan=""2"">
                    "));
            @general_reports_reportcategories_ascx __ctrl6;
            __ctrl6 = this.@__BuildControlrepGrids();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        "));
            Telerik.Web.UI.RadWindow __ctrl7;
            __ctrl7 = this.@__BuildControlradWizardWindow();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Assigned to the base class's Body property rather than a field of this class, so
            // base code reaches the body through that property.
            base.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(crm_competitor_rdlreports_aspx @__ctrl) {
            // Keeps the browser's scroll position across postbacks, for example after the window's
            // close handler reloads the page.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs before any child is built, so the culture is already set when controls are
            // created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html>
<html xmlns=""http://www.w3.org/1999/xhtml"">
"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built, then the dependencies are
            // added; the static list is already filled because the constructor runs before this
            // method.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(crm_competitor_rdlreports_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value, so every instance of this page type reports the same hash code.
            return 1388192661;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing to the base handling; the override exists only to mark the method with
            // the debugger attribute.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_rdlreports_aspx_a804a84f class.
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_rdlreports_aspx_a804a84f {
        
        /// <summary>
        /// The private constructor means the class cannot be instantiated; it is used only through
        /// its static method.
        /// </summary>
        private FastObjectFactory_app_web_rdlreports_aspx_a804a84f() {
        }
        
        /// <summary>
        /// Returns a new page object on each call, with nothing shared between calls except the
        /// page class's static dependency list.
        /// </summary>
        private static object Create_ASP_crm_competitor_rdlreports_aspx() {
            return new ASP.crm_competitor_rdlreports_aspx();
        }
    }
}

#pragma warning restore 1591
