/*
 * Builds the calendar admin page's control tree and registers the files the page depends on. The
 * first constructor call records the page path and saves four dependency paths in static fields
 * that every later instance shares. FrameworkInitialize then points the page at its string
 * resource, builds the tree, attaches the saved dependencies and turns on request input
 * validation. The tree holds a doctype literal, a head with a title, and a body whose form
 * contains a script manager, a menu user control and the admin control inside a table cell. A
 * separate internal factory class has a private static method that returns new instances of the
 * page.
 */
namespace ASP {
    using System.Diagnostics;
    using ASP;
    using System.Web;
    using LorriLia.Desktop;
    using LorriLia.General;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using LorriLia.Desktop.Calendar.Admin;
    using LorriLia.Component.Web.UI;
    
    
    public class desktop_calendar_admin_admin_aspx : LorriLia.Desktop.Calendar.Admin.Admin, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first constructor fills the dependency list, so later instances skip that
        /// work.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list computed once and reused by every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_calendar_admin_admin_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/Admin/admin.aspx";
            if ((ASP.desktop_calendar_admin_admin_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/Desktop/Calendar/Admin/admin.aspx";
                dependencies[1] = "~/Desktop/Calendar/Admin/admin.ascx";
                dependencies[2] = "~/desktop/calendar/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                // The list covers the page itself, admin.ascx, the calendar menu control and the
                // button bar control; only the wrapped form is kept.
                ASP.desktop_calendar_admin_admin_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.desktop_calendar_admin_admin_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Direct cast, so a Context.Profile of any other type throws InvalidCastException
                // instead of returning null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false means handlers such as Page_Load are not bound by name and must
                // be attached explicitly.
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // Direct cast, so this throws if the running application instance is not a
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // The head member is not declared in this class, so it comes from the Admin base type;
            // assigning it lets that code reach the control.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl2 = this.@__BuildControl__control2();
            // Children render in the order they are added, so the title sits inside the head.
            @__parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.desktop_calendar_menus_ascx @__BuildControlmenuup() {
            ASP.desktop_calendar_menus_ascx @__ctrl;
            @__ctrl = new ASP.desktop_calendar_menus_ascx();
            this.menuup = @__ctrl;
            // Binds the control to this page before the ID is set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Desktop.Calendar.Admin.AdminControl @__BuildControladmin() {
            LorriLia.Desktop.Calendar.Admin.AdminControl @__ctrl;
            @__ctrl = new LorriLia.Desktop.Calendar.Admin.AdminControl();
            this.admin = @__ctrl;
            // Same as the menu control: attached to the page, then given the ID the base type can
            // look up.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "admin";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each AddParsedSubObject call appends in render order: whitespace, script manager,
            // whitespace, menu, the opening table markup, the admin control, then the
            // resource-based literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.desktop_calendar_menus_ascx __ctrl2;
            __ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            LorriLia.Desktop.Calendar.Admin.AdminControl __ctrl3;
            __ctrl3 = this.@__BuildControladmin();
            @__parser.AddParsedSubObject(__ctrl3);
            // Reads 303 characters starting at offset 0 of the string resource, which only works
            // because FrameworkInitialize set the resource pointer first.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 303, true));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.desktop_calendar_admin_admin_aspx @__ctrl) {
            // Culture is set before any control is built, so controls created below see the page's
            // culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal markup rendered ahead of the head: the doctype and the opening html element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            __ctrl2 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before the tree is built, because building the form reads its closing
            // literal from this resource.
            this.SetStringResourcePointer(ASP.desktop_calendar_admin_admin_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Uses the list saved by the first constructor, so every instance registers the same
            // four files.
            this.AddWrappedFileDependencies(ASP.desktop_calendar_admin_admin_aspx.@__fileDependencies);
            // Later reads of form, query string or cookie values are checked, and suspicious input
            // raises HttpRequestValidationException at the point of access.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Always returns the same constant for this page type.
            return 1098642528;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds no behavior and passes straight to the base handler.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    

    
    /// <summary>
    /// The private constructor prevents instances, so the class only serves its static method,
    /// which returns a new page object on each call.
    /// </summary>
    internal class FastObjectFactory_app_web_admin_aspx_b482bc78 {
        
        private FastObjectFactory_app_web_admin_aspx_b482bc78() {
        }
        
        private static object @Create_ASP_desktop_calendar_admin_admin_aspx() {
            return new ASP.desktop_calendar_admin_admin_aspx();
        }
    }
}
