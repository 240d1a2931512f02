/*
 * Renders a page whose form shows a mobile-site address chosen at request time. The constructor
 * wraps the page's file dependencies once per type. FrameworkInitialize builds a fixed tree: html,
 * head and body, with a form holding a script manager and the shared menu control. Page_Load then
 * fills mobileLink and sets the menu's selection. At render time the form's delegate writes both
 * child controls, then a block of static markup from the string resource, then mobileLink, so
 * Page_Load must run before rendering for the address to appear.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    public class desktop_task_mobile_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        protected System.Web.UI.HtmlControls.HtmlHead head;
        
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        protected desktop_task_menus_ascx menuup;
        
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        
        /// <summary>
        /// Static, so the dependency list is wrapped by the first instance of this page type and
        /// reused by every later one.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        /// <summary>
        /// Set once in the constructor and added to every instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        protected LorriLia.Utils.OCResources ocr;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_task_mobile_aspx() {
            // Every instance sets this path. Only the first instance also wraps the dependency
            // list, because the flag below is static and stays true afterwards.
            this.AppRelativeVirtualPath = "~/Desktop/Task/mobile.aspx";
            if ((__initialized == false)) {
                string[] dependencies = new string[] {
                        "~/Desktop/Task/mobile.aspx",
                        "~/Desktop/task/menus.ascx",
                        "~/UserControl/Framework/Buttonbar.ascx"};
                __fileDependencies = GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast: if the context's profile is not a DefaultProfile, this throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// A direct cast, so any application instance of another type throws instead of yielding
        /// null.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        protected void Page_Load(object obj, System.EventArgs e) {
            // A fresh resource helper per request; its AppPath turns the relative mobile path into
            // an application path.
            ocr = new LorriLia.Utils.OCResources();
            // When BoxVersion is true, the address is HostStr joined with the app path (for
            // example host plus the resolved mobile/default.aspx), passed through ConvertUrl.
            // Otherwise a fixed external address is used.
            this.mobileLink = LorriLia.Utils.AppSettings.BoxVersion ? LorriLia.Utils.OCString.ConvertUrl(string.Format("{0}{1}", LorriLia.Utils.AppSettings.HostStr, ocr.AppPath("mobile/default.aspx"))) : "http://www.mobile-portal.example";
            // menuup exists by now because the control tree was built in FrameworkInitialize,
            // before any load event.
            this.menuup.Select(5);
        }
        
        /// <summary>
        /// Stays empty if Page_Load does not run, in which case the form renders nothing where the
        /// address would go.
        /// </summary>
        protected string mobileLink = string.Empty;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" argument is the tag name. The ID is set separately below, after the field
            // is assigned.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private desktop_task_menus_ascx __BuildControlmenuup() {
            desktop_task_menus_ascx @__ctrl;
            @__ctrl = new desktop_task_menus_ascx();
            this.menuup = @__ctrl;
            // Binds the user control to this page so it can initialize as a child before it is
            // added to the form.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            desktop_task_menus_ascx __ctrl2;
            __ctrl2 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl2);
            // Replaces the form's normal child rendering with __Renderocform, so literal markup
            // and mobileLink are interleaved with the two child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderocform));
            return @__ctrl;
        }
        
        /// <summary>
        /// Relies on the child order fixed in __BuildControlocform. Inserting or reordering
        /// children there would render the wrong control at each index.
        /// </summary>
        private void __Renderocform(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            // Writes a stored block of static markup taken from the page's string resource, which
            // FrameworkInitialize registers before rendering.
            this.WriteUTF8ResourceString(__w, 0, 467, true);
            __w.Write(this.mobileLink);
            __w.Write("</b>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Creates a generic "body" element so the page can reach it through the Body field.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(desktop_task_mobile_aspx __ctrl) {
            // Runs before any controls are added, so culture is in place while the tree is being
            // built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml1" +
                        "1/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Registered before the tree is built, so the render delegate can read resource blocks
            // later.
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation, so later reads of form, query or cookie values are
            // checked.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 294128154;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    internal class FastObjectFactory_app_web_mobile_aspx_e85a079 {
        
        /// <summary>
        /// The private constructor means the class is never instantiated. Only its static member is
        /// meant to be called.
        /// </summary>
        private FastObjectFactory_app_web_mobile_aspx_e85a079() {
        }
        
        /// <summary>
        /// Builds a new page through its parameterless constructor, with no reflection.
        /// </summary>
        private static object Create_ASP_desktop_task_mobile_aspx() {
            return new ASP.desktop_task_mobile_aspx();
        }
    }
}
