/*
 * Builds the control tree for the task report page on top of the report logic it inherits from
 * Report. The first instance created registers the page's file dependencies once, keeping them in
 * static fields. When the framework calls FrameworkInitialize, the page sets the culture and then
 * lays out the markup in order: doctype and html, head with title, then body holding a form. The
 * form holds a script manager, a menu user control and a report user control inside a table. The
 * page then attaches the stored dependencies and turns on input validation for the request.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Page class built from report.aspx; it inherits the report logic from
    /// LorriLia.Desktop.Task.Report and only adds the control tree, file dependencies and request
    /// entry point.
    /// </summary>
    public class desktop_task_report_aspx : LorriLia.Desktop.Task.Report, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// head 控制項。
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        
        /// <summary>
        /// ScriptManager1 控制項。
        /// </summary>
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        /// <summary>
        /// ocform 控制項。
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        
        /// <summary>
        /// Set by the first constructor to run so that later instances reuse the stored dependency
        /// list instead of building it again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the dependency paths, shared by all instances and handed to
        /// AddWrappedFileDependencies during each request.
        /// </summary>
        private static object __fileDependencies;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_task_report_aspx() {
            string[] dependencies;
            // Tells the framework which page this instance serves, so relative paths inside the
            // page resolve against ~/Desktop/Task/.
            this.AppRelativeVirtualPath = "~/Desktop/Task/report.aspx";
            if ((global::ASP.desktop_task_report_aspx.__initialized == false)) {
                // Lists the page file and each user control file it relies on, so a change to any
                // of them can invalidate the page.
                dependencies = new string[] {
                        "~/Desktop/Task/report.aspx",
                        "~/Desktop/task/menus.ascx",
                        "~/UserControl/Framework/Buttonbar.ascx",
                        "~/general/tracktime/GenericReport.ascx",
                        "~/UserControl/datetimeui.ascx",
                        "~/UserControl/Notify.ascx",
                        "~/UserControl/reports/reportsCrystal.ascx"};
                global::ASP.desktop_task_report_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_task_report_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Exposes the request's profile already cast to DefaultProfile; the cast fails if the
        /// configured profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from hooking up Page_Load-style handlers by method
        /// name. Any handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Exposes the current application object typed as global_asax so the page can use its
        /// members without casting.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the head element with an empty title as its only child, and stores the head in
        /// the head field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            global::System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            __ctrl1 = this.__BuildControl__control2();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Nests the title inside the head; without this the head would render with no title
            // element.
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the menu user control, stores it in menuup and attaches it to this page before
        /// setting its ID, so the control can build its own children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.desktop_task_menus_ascx __BuildControlmenuup() {
            global::ASP.desktop_task_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_task_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the report user control and stores it in rptDetails, wiring it to the page the
        /// same way as the menu.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_tracktime_genericreport_ascx __BuildControlrptDetails() {
            global::ASP.general_tracktime_genericreport_ascx @__ctrl;
            @__ctrl = new global::ASP.general_tracktime_genericreport_ascx();
            this.rptDetails = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "rptDetails";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and fills it in render order: script manager first, then the menu, then
        /// the report inside a one-cell table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            global::ASP.desktop_task_menus_ascx __ctrl2;
            global::ASP.general_tracktime_genericreport_ascx __ctrl4;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            // The script manager is added before the user controls, so it precedes them in the
            // form's children and in the rendered output.
            __ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            __ctrl2 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl2);
            // Opens the table cell that wraps the report; the closing tags follow after the report
            // control so the markup stays balanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                " +
                ""));
            __ctrl4 = this.__BuildControlrptDetails();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the body element, stores it in Body and places the form as its only control,
        /// with line breaks around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            __ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the page's top-level children in order: the doctype and opening html tag as text,
        /// then head, a line break, body, and the closing html tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.desktop_task_report_aspx __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            // Called before any control exists, so the culture is already set when the controls
            // are created.
            this.InitializeCulture();
            @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xh" +
                "tml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            __ctrl2 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            __ctrl4 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and then this page's own tree is added on top of it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Links the page's output to the shared dependency list that the first constructor
            // filled in.
            this.AddWrappedFileDependencies(global::ASP.desktop_task_report_aspx.__fileDependencies);
            // Turns on checking of posted form values, query string and cookies for dangerous
            // content. Reading an offending value later throws instead of returning it.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type to the framework and does not
            // vary between instances.
            return 655091224;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request to the base handler unchanged, which drives the page lifecycle,
            // including FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
