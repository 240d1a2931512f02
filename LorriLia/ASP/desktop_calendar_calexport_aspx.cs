/*
 * Builds the page object for a calendar export form and hands all request handling to the
 * CalExport base class. The form has a notification area, a title and help text, From and To date
 * pickers, and Export and Cancel buttons. On each request, FrameworkInitialize points the page at
 * its string resource, builds the control tree top-down, registers file dependencies and turns on
 * input validation. The constructor runs first and computes the dependency list only once per
 * type, sharing it through static fields. A small factory class in a second namespace creates
 * instances through a static method.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia.Component.Web.UI;
    using LorriLia.Desktop.Calendar;
    using global::LorriLia.Desktop;

    
    /// <summary>
    /// The page class adds session access through IRequiresSessionState. It adds only control
    /// construction and setup, and all export behaviour comes from CalExport.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_calendar_calexport_aspx : global::LorriLia.Desktop.Calendar.CalExport, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc2;
        
        #line hidden
        /// <summary>
        /// Shared by every instance of the type, so the dependency list below is built only by the
        /// first constructor that sees it false.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize, and read by the
        /// CreateResourceBasedLiteralControl calls through offset and length spans.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the eight dependency paths, built once and re-added to every
        /// request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on each instance, but fills the shared dependency list only on the
        /// first construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_calendar_calexport_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/calExport.aspx";
            if ((global::ASP.desktop_calendar_calexport_aspx.@__initialized == false)) {
                // The array size must match the eight assignments below, or adding a path would
                // throw IndexOutOfRangeException.
                dependencies = new string[8];
                dependencies[0] = "~/Desktop/Calendar/calExport.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/UserControl/datetimeui.ascx";
                dependencies[3] = "~/general/titleBar.ascx";
                dependencies[4] = "~/desktop/calendar/upcomingEvents.ascx";
                dependencies[5] = "~/UserControl/notfound.ascx";
                dependencies[6] = "~/desktop/calendar/Menus.ascx";
                dependencies[7] = "~/UserControl/Framework/Buttonbar.ascx";
                // The flag is set only after the wrapped list is stored, so a constructor that
                // fails here leaves the flag false and the next instance tries again.
                global::ASP.desktop_calendar_calexport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_calendar_calexport_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile, so a profile of any other type throws
        /// InvalidCastException on access.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods named like Page_Load are not bound to page events by name,
        /// so any handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Same pattern as Profile: the cast fails if the running application object is not of type
        /// global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the head element with an empty title as its only child, and stores it in head so
        /// other code can reach it by field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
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
        
        /// <summary>
        /// The field is assigned before InitializeAsUserControl, and InitializeAsUserControl runs
        /// before the ID is set. This way the user control is tied to this page before any of its
        /// properties are used.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private desktop_calendar_menus_ascx @__BuildControlmenuup() {
            desktop_calendar_menus_ascx @__ctrl;
            @__ctrl = new desktop_calendar_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // Hidden at build time, so the notification renders nothing until something sets
            // Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Calendar Export";
            return @__ctrl;
        }
        
        /// <summary>
        /// The help text holds inline bold markup, which Localize writes out as-is rather than
        /// encoding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Use <b>Export</b> function to copy Private and Group Events onto your local disk. The data will be exported into a VCalendar (VCS file). The VCalendar format is compatable with many PIM\'s such as Palm Address Book, MS Outlook, Lotus Organiser etc.";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "From";
            return @__ctrl;
        }
        
        /// <summary>
        /// FromDate and EndDate, built in the same way, give the start and end of the range, shown
        /// under the From and To labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCDatePicker @__BuildControlFromDate() {
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            this.FromDate = @__ctrl;
            @__ctrl.ID = "FromDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "To";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCDatePicker @__BuildControlEndDate() {
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            this.EndDate = @__ctrl;
            @__ctrl.ID = "EndDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnExport() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnExport = @__ctrl;
            // The style sheet skin is applied before the properties below, so the explicit icon
            // and text set here take precedence over the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnExport";
            // View state is off, so the button's properties are not carried between postbacks and
            // come from these assignments on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Export.gif";
            @__ctrl.Text = "Export";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypExportCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypExportCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypExportCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // With AutoPostBack off, clicking Cancel does not post the form. It only calls the
            // client-side function named in OnClientClicking, which must exist in the page's
            // script.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the form with children in render order: script manager, menu, notification, then
        /// one table of labels, pickers and buttons. Literal markup pieces are placed between the
        /// controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl0;
            // The script manager is added first among the form's controls, ahead of every other
            // child that follows it.
            __ctrl0 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            desktop_calendar_menus_ascx __ctrl1;
            __ctrl1 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl1);
            // The literals and resource spans together form one HTML table, and tags opened in one
            // piece are closed in a later piece. Moving or removing any AddParsedSubObject call
            // therefore breaks the nesting of the output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                "));
            usercontrol_notify_ascx __ctrl2;
            __ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl2);
            // Takes 368 characters starting at offset 0 of the string resource. The closing span
            // at the end starts at 368, the point where this one stops, and takes 321 more, so the
            // two spans cover characters 0 through 688 with no gap.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 368, true));
            System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </font><font class=\"clear-s1\">\r\n                                    <br />\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl4;
            __ctrl4 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </span>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl5;
            __ctrl5 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            "));
            LorriLia.Component.Web.UI.OCDatePicker __ctrl6;
            __ctrl6 = this.@__BuildControlFromDate();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl7;
            __ctrl7 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            "));
            LorriLia.Component.Web.UI.OCDatePicker __ctrl8;
            __ctrl8 = this.@__BuildControlEndDate();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\" class=\"light-m2\">\r\n                            "));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl9;
            __ctrl9 = this.@__BuildControlbtnExport();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl10;
            __ctrl10 = this.@__BuildControlhypExportCancel();
            @__parser.AddParsedSubObject(__ctrl10);
            // Adds the markup that follows the Cancel button, the second span of the string
            // resource. It must stay the last child of the form.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(368, 321, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the form in a body element stored in Body, with a line-break literal on each side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        /// <summary>
        /// Builds the whole document in order: doctype and opening html literal, head, body, then
        /// closing html. Each child is attached to the page through its parser interface.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.desktop_calendar_calexport_aspx @__ctrl) {
            // Culture is set before any control is created, so culture-dependent work during
            // construction already sees the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/x" +
                        "html11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl0;
            __ctrl0 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order matters. The base setup runs first. The string resource pointer must be set
        /// before the tree is built, because the resource-based literals read from it. Dependencies
        /// and validation are added once the tree exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The offset 0 means the spans passed to CreateResourceBasedLiteralControl are counted
            // from the start of the resource.
            base.SetStringResourcePointer(global::ASP.desktop_calendar_calexport_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_calendar_calexport_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // are checked and throw if they hold content that looks dangerous.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant rather than computing a hash from the page's contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -639983202;
        }
        
        /// <summary>
        /// Only forwards to the base implementation, so request processing is the same as for any
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using ASP;
    
    
    /// <summary>
    /// Exposes construction of the page through a static method that returns object.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_calexport_aspx_f6003330 {
        /// <summary>
        /// The private constructor, with no call to it inside the class, means the factory itself
        /// is never instantiated; only its static method is used.
        /// </summary>
        private FastObjectFactory_app_web_calexport_aspx_f6003330() {
        }
        /// <summary>
        /// Each call returns a new page instance, so instances are never shared across requests
        /// through this method.
        /// </summary>
        private static object Create_ASP_desktop_calendar_calexport_aspx() {
            return new ASP.desktop_calendar_calexport_aspx();
        }
    }
}
