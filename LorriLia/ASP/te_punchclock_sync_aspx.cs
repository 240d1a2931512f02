/*
 * Builds the server-side page for the punch-clock sync form and hands request handling to its base
 * class. The constructor records the page path and, once per process, a shared list of the markup
 * files the page depends on. FrameworkInitialize then calls the per-control builder methods from
 * the outside in: html, head, body, form, and inside the form a table with a notification control,
 * from and to date pickers, a user selector with a name label, and an Export button. Each builder
 * stores its control in an inherited field, so the base class reaches the controls through those
 * fields.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Profile;
using Telerik.Web.UI;
using LorriLia.Component;
using LorriLia.General;
using LorriLia.UserControl;
namespace ASP
{
    #pragma warning disable 1591

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_punchclock_sync_aspx : global::LorriLia.TE.PunchClock.Sync, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so shared by every instance in the process: once true, later constructors skip
        /// rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the result of GetWrappedFileDependencies, computed in the first constructor and
        /// added to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_punchclock_sync_aspx() {
            string[] dependencies;
            // Set on every construction, unlike the static dependency list, so each instance knows
            // its own app-relative location.
            this.AppRelativeVirtualPath = "~/TE/PunchClock/sync.aspx";
            if ((global::ASP.te_punchclock_sync_aspx.@__initialized == false)) {
                // Six entries: the page markup itself plus the five user control files it embeds,
                // so a change to any of them marks the page out of date.
                dependencies = new string[6];
                dependencies[0] = "~/TE/PunchClock/sync.aspx";
                dependencies[1] = "~/TE/PunchClock/ListMenus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/datetimeui.ascx";
                dependencies[4] = "~/general/chkSelectUsers.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                global::ASP.te_punchclock_sync_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.te_punchclock_sync_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 is about 347 days (30,000,000 /
            // 86,400), which in effect lifts the per-request time limit for this page.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// A plain cast: if the context's profile is some other profile type this throws
        /// InvalidCastException, while a null profile passes through as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by method name; any
        /// page events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax so the page can reach its members in
        /// a typed way.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.te_punchclock_listmenus_ascx @__BuildControlmenuup() {
            global::ASP.te_punchclock_listmenus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_punchclock_listmenus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlerror() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.error = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "error";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc21() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            @__ctrl.Text = "From Date:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.datetimeui @__BuildControlfromDate() {
            global::ASP.datetimeui @__ctrl;
            @__ctrl = new global::ASP.datetimeui();
            this.fromDate = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "fromDate";
            @__ctrl.CrtlId = "fromDate";
            @__ctrl.showTime = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "To Date:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.datetimeui @__BuildControltoDate() {
            global::ASP.datetimeui @__ctrl;
            @__ctrl = new global::ASP.datetimeui();
            this.toDate = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toDate";
            @__ctrl.CrtlId = "toDate";
            @__ctrl.showTime = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Users:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.ChkSelectUsers @__BuildControlselUsers() {
            global::ASP.ChkSelectUsers @__ctrl;
            @__ctrl = new global::ASP.ChkSelectUsers();
            this.selUsers = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "selUsers";
            @__ctrl.registeredUsersOnly = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUserName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUserName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t \t\t<i class=\"icon-oc-export buttonIcon\"></i>Exp" +
                        "ort&nbsp;\r\n\t\t\t \t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbutExport() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.butExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "butExport";
            @__ctrl.Primary = true;
            // CommandName "Export" is carried with the click, so a command handler can tell this
            // button apart from others.
            @__ctrl.CommandName = "Export";
            // With view state off, the button's properties are rebuilt from this method on every
            // request instead of being restored from the posted page state.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            // ScriptManager1 is added before every other control in the form, because ASP.NET AJAX
            // requires the script manager to be in place before controls that depend on it.
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.te_punchclock_listmenus_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The table starts with an empty spacer row that has three line breaks, then the
            // notification row, then one row per filter.
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"
    <table class=""topgap leftgap"">
 	    <tr>
	        <td colspan=""2""><br /><br /><br /></td>
	    </tr>
        <tr>
            <td colspan=""2"">
                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.usercontrol_notify_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlerror();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"w" +
                    "hite-space: nowrap\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc21();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td >\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.datetimeui @__ctrl6;
            @__ctrl6 = this.@__BuildControlfromDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"w" +
                    "hite-space: nowrap\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td >\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.datetimeui @__ctrl8;
            @__ctrl8 = this.@__BuildControltoDate();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td >\r\n" +
                    "                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Localize @__ctrl9;
            @__ctrl9 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("</td>\r\n            <td >\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.ChkSelectUsers @__ctrl10;
            // The user selector and lblUserName share one table cell, with the label rendered
            // right after the selector.
            @__ctrl10 = this.@__BuildControlselUsers();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControllblUserName();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspa" +
                    "n=\"2\">\r\n\t\t\t ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::LorriLia.Component.Web.UI.OcButton @__ctrl12;
            // The Export button spans both columns of the last table row.
            @__ctrl12 = this.@__BuildControlbutExport();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("           \r\n            </td>\r\n        </tr>\r\n    </table>\r\n    \r" +
                    "\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.te_punchclock_sync_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Markup outside head and body is added as literal text: a doctype and opening html
            // tag before, and the closing html tag after.
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n</html>\r\n\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.te_punchclock_sync_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1681735826;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }

    #pragma warning restore 1591
}
namespace __ASP
{
    /// <summary>
    /// Exposes a single static creation method; the private constructor means the class itself is
    /// never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_sync_aspx_61f4025a
    {
        private FastObjectFactory_app_web_sync_aspx_61f4025a()
        {
        } // constructor

        /// <summary>
        /// Returns a new page on every call with nothing cached, so each request gets its own
        /// instance and control tree.
        /// </summary>
        private static object Create_ASP_te_punchclock_sync_aspx()
        {
            return new ASP.te_punchclock_sync_aspx();
        } // method Create_ASP_te_punchclock_sync_aspx
    }
}
