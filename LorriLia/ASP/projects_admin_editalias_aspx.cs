/*
 * Builds the server control tree of a page for editing the account and project aliases. The tree
 * has a head with a title and a body holding one form, and the form contains a resource control, a
 * script manager, a menu user control, two help labels, two captioned text boxes and two save
 * buttons with a cancel link. FrameworkInitialize drives the build: it calls __BuildControlTree,
 * which calls the per-control builders in document order and puts literal markup between them, so
 * child order matches the rendered HTML. Each builder also assigns its control to a member
 * inherited from EditAlias, which lets the base page read the boxes and handle the buttons. The
 * constructor fills a static file-dependency list the first time it runs, and every instance then
 * registers that shared list.
 */
namespace ASP {
    using Microsoft.VisualBasic;
    using System.Net.Mail;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System.Web.Security;
    using System.Web.Security.AntiXss;
    using LorriLia.CustomControl;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using LorriLia.General;
    using LorriLia.Projects.Admin;

    public class projects_admin_editalias_aspx : LorriLia.Projects.Admin.EditAlias, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static flag, shared by all instances of the page; it stays false until the first
        /// constructor has stored the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list that the constructor builds once; FrameworkInitialize
        /// reads it on every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Every instance sets the app-relative path, but only the first one, which finds the flag
        /// false, builds the dependency list; later instances reuse the stored object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public projects_admin_editalias_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Projects/Admin/EditAlias.aspx";
            if ((ASP.projects_admin_editalias_aspx.@__initialized == false)) {
                // The list holds three paths: the page file itself and two .ascx user control
                // files it depends on.
                dependencies = new string[3];
                dependencies[0] = "~/Projects/Admin/EditAlias.aspx";
                dependencies[1] = "~/Projects/Admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // The list is wrapped once here so FrameworkInitialize can pass the same object
                // each time without rebuilding it from the paths.
                ASP.projects_admin_editalias_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the list is assigned, so on this thread a true flag
                // means the list is present.
                ASP.projects_admin_editalias_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// This typed view of the context profile uses an explicit cast, so it throws
        /// InvalidCastException if the profile object is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based event wiring, so a method named Page_Load is not
        /// hooked up automatically and any handlers must be attached in code.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives a typed view of the application object. The explicit cast throws if the running
        /// application instance is not global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title with no ID and no text; the head builder adds it as the head's
        /// only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head element with ID "head" and adds the title as a child through
        /// IParserAccessor, so it renders inside the head tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// The skin is applied before IsBasicFunctions and ID are set, so those explicit values
        /// override anything the skin assigns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.IsBasicFunctions = true;
            @__ctrl.ID = "ZenreNoResource1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeAsUserControl runs with the page before the ID is set, so the menu builds its
        /// own child tree before the form adds it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.projects_admin_menus_ascx @__BuildControlmenuup() {
            global::ASP.projects_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.projects_admin_menus_ascx();
            this.menuup = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                             Account will be refered\r\n                to by this name in all screens (e.g. Customer).")) ;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc3() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        Projects will be refered by this name in all screens (e.g. Jobs).")) ;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Account Alias";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtClientAlias() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtClientAlias = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtClientAlias";
            @__ctrl.MaxLength = 100;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Size", "30");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Project Alias";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtProjectAlias() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtProjectAlias = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtProjectAlias";
            @__ctrl.MaxLength = 100;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Size", "30");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnFinished() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnFinished = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "btnFinished";
            @__ctrl.EnableViewState = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save and go back to the list view");
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-saveandcontinue buttonIcon\"></i>Save & Next&nbsp;\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "btnSave";
            @__ctrl.EnableViewState = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save and Continue to Next screen");
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        ")) ;
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        ")) ;
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        ")) ;
            global::ASP.projects_admin_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The two "Account Alias" and "Project Alias" headings are part of this literal
            // markup, not controls, so code cannot change them; only the labels beside them are
            // reachable.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    <div class=\"d-flex\">\r\n                        <div class=\"oc-subheader p-r-8\">Account Alias</div>\r\n                        ")) ;
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n\r\n                    <div class=\"d-flex\">\r\n                        <div class=\"oc-subheader p-r-8\">Project Alias</div>\r\n                    ")) ;
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The fieldset and inner table opened in this literal are closed in the literal after
            // txtProjectAlias, so both caption and box pairs sit inside one two-column table.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <fieldset class=\"inputForm w-50\">\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                ")) ;
            global::System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ")) ;
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltxtClientAlias();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                \r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ")) ;
            global::System.Web.UI.WebControls.Localize @__ctrl8 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ")) ;
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltxtProjectAlias();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                \r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                        </fieldset>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ")) ;
            // The two buttons and the cancel link share one table cell, separated only by
            // whitespace literals.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl10 = this.@__BuildControlbtnFinished();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    ")) ;
            global::LorriLia.Component.Web.UI.OcButton @__ctrl11 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    ")) ;
            global::System.Web.UI.WebControls.HyperLink @__ctrl12 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    ")) ;
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(projects_admin_editalias_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n")) ;
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n")) ;
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Each page instance runs this once before its control events, so every control member is
        /// assigned before a handler reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the control tree is built. After that the file
            // dependencies are registered.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Adds the shared list to the response's file dependencies, which output caching uses
            // to drop a cached copy of this page when one of the three files changes.
            this.AddWrappedFileDependencies(ASP.projects_admin_editalias_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance reports the same type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1415620721;
        }
        
        /// <summary>
        /// Only forwards to the base page, which runs the full page life cycle for the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace @__ASP {
    
    /// <summary>
    /// Holds a private static method that returns a new page object on each call; nothing here
    /// stores or reuses the instance it returns.
    /// </summary>
    internal class FastObjectFactory_app_web_editalias_aspx_eb0cd573 {
        
        /// <summary>
        /// The private constructor means no instance of this factory can be created from outside;
        /// only its static method is of use.
        /// </summary>
        private FastObjectFactory_app_web_editalias_aspx_eb0cd573() {
        }
        
        private static object Create_ASP_projects_admin_editalias_aspx() {
            return new ASP.projects_admin_editalias_aspx();
        }
    }
}
