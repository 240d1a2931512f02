/*
 * Builds the server-side control tree for the calendar's sync options page. The tree holds the
 * doctype and html literals, a head with an empty title, and a body whose form contains the
 * calendar menu control and the device-sync options control. The first constructor call stores the
 * page's file dependencies in static fields. FrameworkInitialize then builds the tree and attaches
 * those dependencies, so it relies on the constructor having already run. A factory method in a
 * second namespace returns new instances of the page.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public class desktop_calendar_googlesyncoptions_aspx : LorriLia.Desktop.Calendar.GoogleSyncOptions, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page; it is set to true after the first constructor
        /// fills __fileDependencies, so later instances skip that setup.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list that FrameworkInitialize attaches on every instance;
        /// it stays null until the first constructor runs.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_calendar_googlesyncoptions_aspx() {
            string[] dependencies;
            // Set on every instance, unlike the dependency list, because the path belongs to each
            // page object.
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/GoogleSyncOptions.aspx";
            if ((desktop_calendar_googlesyncoptions_aspx.__initialized == false)) {
                // The array has six entries: the page's own markup followed by the five user
                // control files it depends on.
                dependencies = new string[6];
                dependencies[0] = "~/Desktop/Calendar/GoogleSyncOptions.aspx";
                dependencies[1] = "~/desktop/calendar/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/General/DeviceSync/GoogleSyncOptions.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                dependencies[5] = "~/UserControl/ToolTip.ascx";
                desktop_calendar_googlesyncoptions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                desktop_calendar_googlesyncoptions_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the context's profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not hooked up automatically by
        /// name, so the base class must wire its own events.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application to the site's global_asax type; this throws if the context
        /// holds a different application class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            // Passing "head" as the tag name makes this the page header that the base class can
            // reach through Page.Header.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.desktop_calendar_menus_ascx @__BuildControlmenuup() {
            ASP.desktop_calendar_menus_ascx @__ctrl;
            @__ctrl = new ASP.desktop_calendar_menus_ascx();
            // The field is assigned before InitializeAsUserControl, so the base class can use
            // menuup as soon as the control exists.
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // With the ID "menuup", the menu's child controls get unique client IDs under this
            // naming container.
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.general_devicesync_googlesyncoptions_ascx @__BuildControlgoogleSyncOptCtrl() {
            ASP.general_devicesync_googlesyncoptions_ascx @__ctrl;
            @__ctrl = new ASP.general_devicesync_googlesyncoptions_ascx();
            // Like the menu, this options control is stored in its field before it is initialized,
            // and its ID is set afterwards.
            this.googleSyncOptCtrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "googleSyncOptCtrl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            ASP.desktop_calendar_menus_ascx @__ctrl2;
            System.Web.UI.LiteralControl @__ctrl3;
            ASP.general_devicesync_googlesyncoptions_ascx @__ctrl4;
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The form field is set as soon as the form exists, so base class code can reach it
            // while the rest of the tree is still being built.
            this.ocform = @__ctrl;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "ocform";
            @__ctrl1 = new System.Web.UI.LiteralControl();
            // Text is set after the literal is added, which works because the parent keeps the
            // same object reference. The child order is whitespace, menu, whitespace, options
            // control, whitespace, and it fixes the render order.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n        ";
            @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n        ";
            @__ctrl4 = this.@__BuildControlgoogleSyncOptCtrl();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "\r\n    ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Keeping the body in a field with the ID "Body" lets server code change its
            // attributes. The onclick handler calls the client function HideToolTip on any click
            // in the page.
            this.Body = @__ctrl;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "Body";
            @__ctrl.Attributes["onclick"] = "javascript:HideToolTip();";
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n    ";
            @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(desktop_calendar_googlesyncoptions_aspx @__ctrl) {
            // InitializeCulture runs first, so the request's culture is already in place when the
            // child controls are created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.LiteralControl @__ctrl2;
            System.Web.UI.HtmlControls.HtmlHead @__ctrl3;
            System.Web.UI.LiteralControl @__ctrl4;
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            System.Web.UI.LiteralControl @__ctrl6;
            // The page adds itself as the root, in the order doctype, html opening tag, head,
            // whitespace, body, and closing tag.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n\r\n<!DOCTYPE html>\r\n";
            @__ctrl2 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n";
            @__ctrl3 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl4.Text = "\r\n";
            @__ctrl5 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl6.Text = "\r\n</html>\r\n";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup must finish before the tree is built. The dependencies are attached
            // last, using the static list that the constructor filled.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(desktop_calendar_googlesyncoptions_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 125791436;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    // 注意: 此类型是通过代码生成器创建的。
    internal class @FastObjectFactory_app_web_googlesyncoptions_aspx_f6003330 {
        
        /// <summary>
        /// The constructor is private, so the class is used only through its static creation
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_googlesyncoptions_aspx_f6003330() {
        }
        
        /// <summary>
        /// Each call returns a new page; as a result, every request gets a fresh page that sets its
        /// path and, on the first call only, the shared dependency list.
        /// </summary>
        private static object @Create_ASP_desktop_calendar_googlesyncoptions_aspx() {
            return new ASP.desktop_calendar_googlesyncoptions_aspx();
        }
    }
}
