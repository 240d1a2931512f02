/*
 * Builds the page object for ~/Setup/Site/Privilege.aspx. The page inherits
 * LorriLia.Setup.Site.Privilege, uses ~/Setup/setup.master, and fills the master's detailContent
 * region with a two-section table of images, texts and links. The constructor records the page's
 * file dependencies once per type in static fields. FrameworkInitialize then points the page at
 * its string resource, builds the control tree, attaches those dependencies and turns on request
 * validation. Building the tree only sets the master page and registers a content template; the
 * table itself is created when that template is instantiated and calls __BuildControlcontHome,
 * which makes each control through its own __BuildControl method.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;


    /// <summary>
    /// IRequiresSessionState gives the request read-write session access, and IHttpHandler lets the
    /// page serve a request directly through ProcessRequest.
    /// </summary>
    public class setup_site_privilege_aspx : LorriLia.Setup.Site.Privilege, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor call once the dependency list is built; because it is
        /// static, every later instance of this page type skips that work and reuses
        /// __fileDependencies.
        /// </summary>
        static private bool __initialized;
        // Controls of the markup that the code-behind does not declare.
        protected System.Web.UI.WebControls.Image img2;
        protected System.Web.UI.WebControls.Image img3;
        protected System.Web.UI.WebControls.Image img7;
        protected System.Web.UI.WebControls.Image img8;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the
        /// CreateResourceBasedLiteralControl calls in __BuildControlcontHome read their HTML slices
        /// from it by offset and length.
        /// </summary>
        static private object __stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list that the constructor builds once; it is shared by all
        /// instances, and FrameworkInitialize attaches it to each page.
        /// </summary>
        static private object __fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance, but builds the dependency list only while
        /// __initialized is false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public setup_site_privilege_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Setup/Site/Privilege.aspx";
            if ((ASP.setup_site_privilege_aspx.__initialized == false)) {
                // The page depends on its own markup plus the master page and user control it
                // pulls in, so all three are listed.
                dependencies = new string[3];
                dependencies[0] = "~/Setup/Site/Privilege.aspx";
                dependencies[1] = "~/Setup/setup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the form
                // AddWrappedFileDependencies expects. The flag is set after the field is assigned,
                // so the list exists before later instances stop building it.
                ASP.setup_site_privilege_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.setup_site_privilege_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the request's profile by casting Context.Profile to
        /// DefaultProfile. A profile object of another type throws InvalidCastException here, and a
        /// null profile comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means the framework does not hook up handlers by their Page_ method
        /// names, so any page event handling has to be wired explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the current HttpApplication to global_asax so that page code can reach that
        /// class's own members; an application object of another type fails the cast.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Stores the new image in the inherited imgGear member before returning it, so other page
        /// code reaches the same instance that goes into the tree. No SkinID is set, so
        /// ApplyStyleSheetSkin applies the theme's default Image skin, if the theme has one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimgGear() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgGear = @__ctrl;
            // TemplateControl ties the control to this page, so relative paths resolve against
            // Privilege.aspx.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgGear";
            return @__ctrl;
        }
        
        /// <summary>
        /// Localize controls are not skinned, so no ApplyStyleSheetSkin call follows. The Text
        /// keeps the markup's surrounding line breaks and tabs, which the browser renders as
        /// ordinary whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "\r\n\t\t\tManage Site Administrators and Users\r\n                            ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "\r\n\t\t\tThese functions allows you to manage Administrators and Users related information for\r\n\t\t\tthe site.\r\n                            ";
            return @__ctrl;
        }
        
        /// <summary>
        /// One of four bullet images built the same way (img2, img3, img7, img8); each one sits in
        /// the cell before a link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimg2() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // SkinID is set before ApplyStyleSheetSkin because the skin is chosen by that ID;
            // reversing the two lines would apply the default Image skin instead of t_bullet.
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "img2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first bulleted link and stores it in hypSiteAdministrator, the member
        /// through which other page code reaches it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypSiteAdministrator() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypSiteAdministrator = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypSiteAdministrator";
            @__ctrl.Text = "Manage Site Administrators";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimg3() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "img3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypRemoveSiteUsers() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypRemoveSiteUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypRemoveSiteUsers";
            @__ctrl.Text = "Remove Site Users";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header image of the applications section, built like imgGear with the default Image
        /// skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimgKey() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgKey = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgKey";
            return @__ctrl;
        }
        
        /// <summary>
        /// Title of the applications section. It is named Literal1 although it is a Localize, and
        /// it fills the same position that loc1 fills in the first section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLiteral1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Literal1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            @__ctrl.Text = "\r\n\t\t\tManage Site Applications \r\n                            ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "\r\n\t\t\tAllows management of the applications that are accessible to the site.\r\n                            ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimg7() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "img7";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypSiteApplications() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypSiteApplications = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypSiteApplications";
            @__ctrl.Text = "Manage Site Applications Access";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimg8() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "img8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last link of the applications section; like the other links, it sets only ID and text
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypSqlLogin() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypSqlLogin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypSqlLogin";
            @__ctrl.Text = "Login to LorriLia Sql Server";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the master page's detailContent region. It adds literal HTML and
        /// server controls to the given container in markup order, so moving a line here moves that
        /// piece of output on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlcontHome(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser= ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the outer table with class topgap and the first header cell, which holds
            // imgGear.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        \r\n                    <tr>\r\n                        <td width=\"24px\">\r\n                            "));
            System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControlimgGear();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"clear-l1 bold\" style=\"vertical-align: bottom; padding-left: 5px\">\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControlloc1();
            __parser.AddParsedSubObject(__ctrl2);
            // Each resource-based literal copies a slice of the string resource by offset and
            // length. The five slices here run back to back: 0+416 = 416, 416+304 = 720, 720+441 =
            // 1161, 1161+416 = 1577, ending at 1577+304 = 1881. A changed length therefore shifts
            // every later offset.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 416, true));
            System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControlloc2();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(416, 304, true));
            System.Web.UI.WebControls.Image __ctrl4 = this.__BuildControlimg2();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.HyperLink __ctrl5 = this.__BuildControlhypSiteAdministrator();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.Image __ctrl6 = this.__BuildControlimg3();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.HyperLink __ctrl7 = this.__BuildControlhypRemoveSiteUsers();
            __parser.AddParsedSubObject(__ctrl7);
            // The 441-character slice holds the HTML between the Remove Site Users link and the
            // cell containing imgKey.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(720, 441, true));
            System.Web.UI.WebControls.Image __ctrl8 = this.__BuildControlimgKey();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"clear-l1 bold\" style=\"vertical-align: bottom; padding-left: 5px\">\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl9 = this.__BuildControlLiteral1();
            __parser.AddParsedSubObject(__ctrl9);
            // Follows the same order as the first section: title, slice, description, slice, then
            // two bulleted link rows.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1161, 416, true));
            System.Web.UI.WebControls.Localize __ctrl10 = this.__BuildControlloc5();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1577, 304, true));
            System.Web.UI.WebControls.Image __ctrl11 = this.__BuildControlimg7();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.HyperLink __ctrl12 = this.__BuildControlhypSiteApplications();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.Image __ctrl13 = this.__BuildControlimg8();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.HyperLink __ctrl14 = this.__BuildControlhypSqlLogin();
            __parser.AddParsedSubObject(__ctrl14);
            // Closes the inner link table and the outer table opened by the earlier literals.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            \r\n"));
        }
        
        /// <summary>
        /// Builds the page-level tree in this order: master page, culture, content template, then a
        /// trailing line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(setup_site_privilege_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser= ((System.Web.UI.IParserAccessor)(__ctrl));
            // MasterPageFile is assigned before any content template is added, so the
            // detailContent template has a master page to target.
            __ctrl.MasterPageFile = "~/Setup/setup.master";
            // Runs before any control of the template is created, so culture settings it applies
            // are in place when localized text is read.
            InitializeCulture();
            // Registers __BuildControlcontHome under the key detailContent. No table control
            // exists yet; the table is built when the master page instantiates this template into
            // its matching placeholder.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcontHome)));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs while the page object is being set up, before the request's lifecycle events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call comes first, so the page's own initialization is complete before
            // children are added.
            base.FrameworkInitialize();
            // The string resource pointer has to be set before any
            // CreateResourceBasedLiteralControl call, because each of those calls reads from it.
            this.SetStringResourcePointer(ASP.setup_site_privilege_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Attaches the shared dependency list that the first constructor call built.
            this.AddWrappedFileDependencies(ASP.setup_site_privilege_aspx.__fileDependencies);
            // Turns on request validation. Form, query string and cookie values are then checked
            // when they are read, and an HttpRequestValidationException is thrown if they contain
            // markup-like input.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant; nothing is computed per request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1451824527;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which calls FrameworkInitialize and then
        /// runs the page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    #pragma warning disable 1591
    
    /// <summary>
    /// Holds a static creation method for the page; the private constructor means the class itself
    /// is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_privilege_aspx_c26ec853 {
        private FastObjectFactory_app_web_privilege_aspx_c26ec853() {
        }
        
        /// <summary>
        /// Returns a new page through its parameterless constructor, which fills the shared
        /// dependency list the first time it runs.
        /// </summary>
        private static object Create_ASP_setup_site_privilege_aspx() {
            return new ASP.setup_site_privilege_aspx();
        }
    }
}
#pragma warning restore 1591
