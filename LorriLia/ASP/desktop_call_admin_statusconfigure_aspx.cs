/*
 * Builds the page that hosts the call-log status configuration screen and serves it as a
 * session-aware HTTP handler. FrameworkInitialize assembles the control tree top-down: document
 * literal, head with title, then body, then a form holding the menu, script manager, a back button
 * in a sticky bar and the status configuration user control. Each builder creates one control,
 * stores it in the matching inherited member where there is one, sets its ID and hands it back so
 * its parent can append it. The constructor fills the static dependency list once per type, and
 * every page instance reuses it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace ASP
{
    /// <summary>
    /// Requests for the status configuration page are handled here, with the behaviour inherited
    /// from StatusConfigure; IRequiresSessionState gives each request read-write session access.
    /// </summary>
    public class desktop_call_admin_statusconfigure_aspx : LorriLia.Desktop.Call.Admin.StatusConfigure, IRequiresSessionState, System.Web.IHttpHandler
    {
		/// <summary>
		/// Shared by all instances; it keeps the dependency list from being rebuilt after the first
		/// construction.
		/// </summary>
		static bool __initialized = false;
		/// <summary>
		/// Holds the wrapped dependency list built once in the constructor and re-added to every
		/// request in FrameworkInitialize.
		/// </summary>
		static object __fileDependencies = null;
		
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_call_admin_statusconfigure_aspx()
        {
            string[] dependencies;
            ((LorriLia.Desktop.Call.Admin.StatusConfigure)(this)).AppRelativeVirtualPath = "~/Desktop/Call/Admin/StatusConfigure.aspx";
            // Only the first instance builds the list; later instances leave both static fields
            // untouched.
            if ((ASP.desktop_call_admin_statusconfigure_aspx.__initialized == false))
            {
                // Six paths: this page plus the five user controls its markup refers to, directly
                // or through them.
                dependencies = new string[6];
                dependencies[0] = "~/Desktop/Call/Admin/StatusConfigure.aspx";
                dependencies[1] = "~/Desktop/Call/Admin/CallLogStatusConfigure.ascx";
                dependencies[2] = "~/general/relation/ocregarding.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/desktop/call/Menus.ascx";
                dependencies[5] = "~/UserControl/Framework/Buttonbar.ascx";
                ASP.desktop_call_admin_statusconfigure_aspx.__fileDependencies = ((object)(this.GetWrappedFileDependencies(dependencies)));
                // Set after the list is stored so a later instance never sees the flag true with
                // the list still null.
                ASP.desktop_call_admin_statusconfigure_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile; a profile object of any other type makes this getter throw
        /// InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running application object as global_asax; the cast throws if the
        /// application is some other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The title element starts empty; with a head present, the page can set its text later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        /// <summary>
        /// The head control gets the fixed ID "head" and contains only the title built above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the menu user control and binds it to this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private desktop_call_menus_ascx __BuildControlmenuup()
        {
            desktop_call_menus_ascx __ctrl;
            __ctrl = new desktop_call_menus_ascx();
            
            System.Web.UI.UserControl uc = __ctrl;
            // Attaches the control to this page before it is added to the tree, so it can build
            // its own children as a user control.
            uc.InitializeAsUserControl(((System.Web.UI.Page)(this)));
            this.menuup = __ctrl;
            
            __ctrl.ID = "menuup";
            
            return __ctrl;
        }
        
        /// <summary>
        /// The script manager sits inside the form, after the menu and before any control that may
        /// need it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
        {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = __ctrl;
            
            __ctrl.ID = "ScriptManager1";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Filler for the back button's content template: whenever the template is instantiated, it
        /// puts the back-arrow icon markup into the container it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-arrow-back\"></i>\r\n                    "));
        }
        
        /// <summary>
        /// Builds the back button as a link-style button whose content is the icon template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack()
        {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            System.Web.UI.Control __parser = ((System.Web.UI.Control)(__ctrl));
            // The skin is applied before any property is set, so the values set below override the
            // skin's values for those properties.
            __parser.ApplyStyleSheetSkin(this);
            this.btnBack = __ctrl;
            
            // The template is only wrapped here; __BuildControl__control4 runs when the button
            // instantiates its content.
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            __ctrl.ContentTemplate = __template;
            __ctrl.ID = "btnBack";
            
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            
            __ctrl.ToolTip = "Back to List";
            
            __ctrl.CssClass = "ocTransparentButton";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the status configuration user control that carries the actual editing UI, bound
        /// to this page like the menu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private desktop_call_admin_calllogstatusconfigure_ascx __BuildControlstatusConfigCtrl()
        {
            desktop_call_admin_calllogstatusconfigure_ascx __ctrl;
            __ctrl = new desktop_call_admin_calllogstatusconfigure_ascx();
            
            System.Web.UI.UserControl uc = __ctrl;
            uc.InitializeAsUserControl(((System.Web.UI.Page)(this)));
            this.statusConfigCtrl = __ctrl;
            
            __ctrl.ID = "statusConfigCtrl";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the form and its contents; the order of the AddParsedSubObject calls is the order
        /// in which the children render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform()
        {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            this.ocform = __ctrl;
            
            __ctrl.ID = "ocform";
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            // Each child builder both returns its control and stores it in the page member, so the
            // same instance is in the tree and reachable from page code.
            desktop_call_menus_ascx menuupControl1 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(menuupControl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            LorriLia.Component.Web.UI.OCScriptManager ScriptManager1Control = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(ScriptManager1Control);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div class=\"d-inline-block\">\r\n                "));
            
            LorriLia.Component.Web.UI.OcButton btnBackControl = this.__BuildControlbtnBack();
            __parser.AddParsedSubObject(btnBackControl);
            
            // Closes the sticky bar after the button and header text, then opens the table cell
            // that holds the configuration control.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"d-inline-block oc-header p-t-2\">\r\n                    Status Configuration\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    "));
            
            desktop_call_admin_calllogstatusconfigure_ascx statusConfigCtrlControl = this.__BuildControlstatusConfigCtrl();
            __parser.AddParsedSubObject(statusConfigCtrlControl);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Wraps the form in a server-side body element named Body, so page code can reach the body
        /// tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = __ctrl;
            
            __ctrl.ID = "Body";
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            System.Web.UI.HtmlControls.HtmlForm ocformControl = this.__BuildControlocform();
            __parser.AddParsedSubObject(ocformControl);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Root of the tree: doctype and html literal, head, body, closing literal, appended in
        /// render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(desktop_call_admin_statusconfigure_aspx __ctrl)
        {
            // The culture is set before any control is created, so culture-dependent work during
            // the build uses it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            System.Web.UI.HtmlControls.HtmlHead head1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(head1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            System.Web.UI.HtmlControls.HtmlGenericControl BodyControl1 = this.__BuildControlBody();
            __parser.AddParsedSubObject(BodyControl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs early in the page lifecycle, before Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base setup runs first; the tree is then built onto the initialised page.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // The shared dependency list is added to each request, because the constructor builds
            // it only once.
            this.AddWrappedFileDependencies(ASP.desktop_call_admin_statusconfigure_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 540388208;
        }
        
        /// <summary>
        /// Adds nothing of its own; the base class runs the whole page lifecycle for the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP
{
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using ASP;
    
    
    /// <summary>
    /// Offers a factory method that creates the page through its parameterless constructor.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    internal class FastObjectFactory_app_web_statusconfigure_aspx_2e9418b9
    {
        
        /// <summary>
        /// The private constructor blocks instances; the class is used only through its static
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_statusconfigure_aspx_2e9418b9()
        {
        }
        
        /// <summary>
        /// Each call returns a new page, and the constructor's static initialisation runs at most
        /// once per type.
        /// </summary>
        private static object Create_ASP_desktop_call_admin_statusconfigure_aspx()
        {
            return new ASP.desktop_call_admin_statusconfigure_aspx();
        }
    }
}
