/*
 * Builds the control tree for the template list popup page and hands new page instances to the
 * runtime. The constructor records the page's file dependencies once, in static fields shared by
 * every instance. FrameworkInitialize then points the page at its string resource, builds the tree
 * and attaches those dependencies. Building the tree sets the popup master page and registers a
 * content template. When the master runs that template, it fills the content area with literal
 * HTML around the menu, the list control and the Cancel button.
 */
#pragma warning disable 1591

namespace ASP {
    
    /// <summary>
    /// Page class for the template list popup. It builds the control tree in code, on top of the
    /// ListPage base class, and takes session access through IRequiresSessionState.
    /// </summary>
    public class general_template_list_aspx : LorriLia.General.Template.ListPage, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_flomenu_ascx __BuildControlflo() {
            usercontrol_flomenu_ascx @__ctrl;
            @__ctrl = new usercontrol_flomenu_ascx();
            // Stores the control in the page's flo field before it is set up, so page code can
            // reach the menu through that field.
            this.flo = @__ctrl;
            // Ties the user control to this page so it can build its own child controls before it
            // joins the tree.
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "flo";
            return @__ctrl;
        }
        
        /// <summary>
        /// The template list: the ~/General/Template/List.ascx control (sender for automated
        /// e-mails, the template grid and its no-result label).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_template_list_ascx __BuildControllist() {
            general_template_list_ascx @__ctrl;
            @__ctrl = new general_template_list_ascx();
            // As with the menu, the list field is set first, so page code can reach the list
            // control by that field.
            this.list = @__ctrl;
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "list";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlimgCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.imgCancel = @__ctrl;
            // The template control and the theme skin come first, so that the ID, icon and text
            // set after them win over any skin values.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "imgCancel";
            // View state is off, so the icon and text come from these lines on every request, not
            // from a postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcontHome(System.Web.UI.Control __ctrl) {
            // The order of the AddParsedSubObject calls is the render order: the menu, then the
            // template list, then the Cancel button, each in its own table row.
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Takes the first 354 characters of the page's string resource. It relies on
            // FrameworkInitialize having set the resource pointer before the tree is built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 354, true));
            usercontrol_flomenu_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlflo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            general_template_list_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControllist();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl11;
            @__ctrl11 = this.__BuildControlimgCancel();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize 方法的 Control 建置
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_template_list_aspx __ctrl) {
            // The master page is set while the tree is built, ahead of the page lifecycle events.
            __ctrl.MasterPageFile = "~/general/popup.master";
            // Sets the culture before any child control is created.
            this.InitializeCulture();
            // The key must match a content placeholder ID in the popup master. The delegate runs
            // when the master creates its content, not here.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcontHome)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree is built, because the content template's first literal
            // reads from this resource.
            base.SetStringResourcePointer(general_template_list_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            // Uses the dependency set that the first constructor call stored.
            this.AddWrappedFileDependencies(general_template_list_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // This fixed value identifies the page type. The runtime uses it to check that posted
            // view state belongs to this page.
            return -1702690355;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the request's profile to the default profile type, so page code gets typed
                // access to it.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // With false, Page_Load style handlers are not wired up by name, so events must be
                // hooked up in code.
                return false;
            }
        }

        protected global_asax ApplicationInstance {
            get {
                // Gives page code the application object as the app's own global_asax type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Shared by all instances, so the dependency list is built on the first construction only.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_template_list_aspx() {
            // Set on every instance, since each page object needs its own virtual path.
            this.AppRelativeVirtualPath = "~/General/Template/List.aspx";
            if ((general_template_list_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[5];
                dependencies[0] = "~/General/Template/List.aspx";
                dependencies[1] = "~/General/menus.ascx";
                dependencies[2] = "~/general/popup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/General/Template/List.ascx";
                // If any of these five files changes, the page is rebuilt. The master page and
                // every user control the markup pulls in must stay in this list.
                general_template_list_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                general_template_list_aspx.@__initialized = true;
            }
        }
    }
}

namespace __ASP {
    
    /// <summary>
    /// 這個類別會提供 ASPX 頁面標記物件
    /// </summary>
    internal class FastObjectFactory_app_web_list_aspx_123f1a92 {
        
        /// <summary>
        /// The private constructor means no instance is made; the class only offers its static
        /// creation method.
        /// </summary>
        private FastObjectFactory_app_web_list_aspx_123f1a92() {
        }

        /// <summary>
        /// 此方法會建立指定分頁的新執行個體。
        /// </summary>
        private static object Create_ASP_general_template_list_aspx() {
            ASP.general_template_list_aspx @__obj;
            // Each call returns a new page object, so a page instance is never reused across
            // requests.
            @__obj = new ASP.general_template_list_aspx();
            return @__obj;
        }
    }
}
#pragma warning restore 1591
