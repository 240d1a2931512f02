/*
 * Builds the control tree for the calendar user preferences page and serves it as an HTTP handler
 * with session access. The first construction computes the page's file dependency list and caches
 * it in two static fields; later instances reuse it. FrameworkInitialize calls the builder
 * methods. The builders nest a head and a body; the body holds a form with menus, a radio list of
 * calendar views, a free/busy control, and Save and Cancel buttons. Each builder stores its
 * control in the matching field inherited from UserPreferences, so handler code there can use
 * those fields once the tree exists.
 */
namespace ASP {

    public class desktop_calendar_admin_userpreferences_aspx : global::LorriLia.Desktop.Calendar.Admin.UserPreferences, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type; it turns true after the first constructor
        /// fills the dependency list, so later constructors skip that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor and attached to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public desktop_calendar_admin_userpreferences_aspx() {
            // Set on every construction, because each request gets a fresh instance while only the
            // static fields are filled once.
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/Admin/UserPreferences.aspx";
            if ((global::ASP.desktop_calendar_admin_userpreferences_aspx.@__initialized == false)) {
                // Lists the page and the user controls it references; a change to any of these
                // files marks the cached page as out of date.
                string[] fileDependencies = new string[] {
                        "~/Desktop/Calendar/Admin/UserPreferences.aspx",
                        "~/Desktop/Calendar/Admin/admin.ascx",
                        "~/desktop/calendar/Menus.ascx",
                        "~/UserControl/Framework/Buttonbar.ascx",
                        "~/UserControl/FloMenu.ascx",
                        "~/general/calendar/FreeBusy.ascx"};
                // GetWrappedFileDependencies turns the path array into the form that
                // AddWrappedFileDependencies accepts in FrameworkInitialize.
                global::ASP.desktop_calendar_admin_userpreferences_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                // The flag is set only after the list is stored, so an instance that sees the flag
                // true also finds the list assigned.
                global::ASP.desktop_calendar_admin_userpreferences_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts Context.Profile to DefaultProfile; if the configured profile object is of another
        /// type, the cast throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off wiring of handlers by method name such as Page_Load, so event
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts to global_asax, so code that reads this property depends on the application object
        /// being of that type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates an empty title element; head adds it as its only child, so the rendered head
        /// contains a title tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head control and stores it in the head field before returning it, so code in
        /// the base class can reach it through that field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        /// Applying the stylesheet skin before setting properties lets the values set afterwards
        /// override any skin values for this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeAsUserControl attaches the menu control to this page before its ID is set. The
        /// menu control then belongs to the same page as the controls around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.desktop_calendar_menus_ascx @__BuildControlmenuup() {
            global::ASP.desktop_calendar_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_calendar_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the floating menu the same way as the top menu; it is placed in a right-aligned
        /// cell above the settings table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_flomenu_ascx @__BuildControlflo() {
            global::ASP.usercontrol_flomenu_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_flomenu_ascx();
            this.flo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "flo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Localize renders its Text as literal content, here the label of the default view row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Default Calendar View:";
            return @__ctrl;
        }
        
        /// <summary>
        /// The stored value is the Value string, not the position: Daily is "0". Reordering these
        /// items changes only what is displayed, while changing a Value changes what gets saved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "Daily";
            return @__ctrl;
        }
        
        /// <summary>
        /// Work Week carries value "4" although it is listed second, so choosing it posts "4", not
        /// "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = "Work Week";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Weekly";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "Monthly";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "Yearly";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five items in display order Daily, Work Week, Weekly, Monthly, Yearly, whose
        /// values are 0, 4, 1, 2, 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Builds the default view selector; the skin is applied first so the layout values set
        /// below take precedence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrbDefaultView() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rbDefaultView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbDefaultView";
            // Horizontal flow layout renders the five radio buttons inline on one line instead of
            // inside a table.
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            // Items are added only after the skin and layout are set, so the list renders the five
            // views in the order above.
            this.@__BuildControl__control3(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Default Show As:";
            return @__ctrl;
        }
        
        /// <summary>
        /// The free/busy user control fills the second settings row and is linked to this page like
        /// the other user controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_calendar_freebusy_ascx @__BuildControlfreeBusy() {
            global::ASP.general_calendar_freebusy_ascx @__ctrl;
            @__ctrl = new global::ASP.general_calendar_freebusy_ascx();
            this.freeBusy = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "freeBusy";
            return @__ctrl;
        }
        
        /// <summary>
        /// The Save button's properties are set after the skin, so its icon and text override any
        /// skinned values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            // With view state off, any property changed in code during one request is not carried
            // into the next; it must be set again on each request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// The Cancel button is stored in the field hypCancel and is built like Save, except for
        /// how its clicks are handled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // Cancel relies on the browser-side function named transferWindow rather than a
            // postback.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// The order of AddParsedSubObject calls fixes the render order. Literal controls carry the
        /// HTML table markup between the server controls, so moving a call moves that control
        /// within the layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n     "));
            // The controls named ZenreNoResource1, ScriptManager1 and menuup come first in the
            // form, ahead of any table markup.
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.desktop_calendar_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Opens a top table whose single cell right-aligns the floating menu at 90% width.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                <div style=\"width: 90%; text-" +
                    "align: right\">\r\n                    "));
            global::ASP.usercontrol_flomenu_ascx @__ctrl4 = this.@__BuildControlflo();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Starts a 450-pixel bordered table. Its first row pairs the view label with the radio
            // list, and its second row pairs the show-as label with the free/busy control.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <div class=\"topgap\">\r\n    " +
                    "    <table class=\"boxBorder\" style=\"width: 450px;\">\r\n            <tr>\r\n       " +
                    "         <td class=\"gray11\" nowrap=\"nowrap\">\r\n                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"light1-m1\" nowrap=\"nowrap" +
                    "\">\r\n                    "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl6 = this.@__BuildControlrbDefaultView();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n           " +
                    "     <td class=\"gray11\" nowrap=\"nowrap\">\r\n                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl7 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"light1-m1\" nowrap=\"nowrap" +
                    "\">\r\n                    "));
            global::ASP.general_calendar_freebusy_ascx @__ctrl8 = this.@__BuildControlfreeBusy();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the settings table; the Save and Cancel buttons follow below it, separated by
            // a line break.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        <br />\r\n   " +
                    "     "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl9 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl10 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element with the server form as its only server child, padded with
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.desktop_calendar_admin_userpreferences_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/" +
                    "xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_calendar_admin_userpreferences_aspx.@__fileDependencies);
            // ValidateInput marks the form, query string and cookie collections for checking.
            // Reading them later throws HttpRequestValidationException if they hold potentially
            // dangerous markup.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 795257177;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the full page life cycle
        /// including FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
