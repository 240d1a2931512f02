/*
 * Builds the control tree of the timesheet administration manage page at run time and serves the
 * page as an HTTP handler, while its behaviour comes from the inherited Manage code-behind.
 * FrameworkInitialize calls the tree builder, which emits the doctype, head and body in markup
 * order. Each part of the body comes from a small builder method that creates one control, stores
 * it in the inherited field the code-behind reads, sets its properties and returns it so the
 * caller can attach it to its parent. The first instance constructed fills a static list of the
 * files the page depends on, and FrameworkInitialize hands that shared list on for every instance.
 * A small factory class below creates page instances through a plain constructor call.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The page type itself. Inheriting from Manage lets the builder methods assign the control
    /// fields that the code-behind uses. IRequiresSessionState gives request handling read-write
    /// access to session state, and IHttpHandler lets the runtime hand requests straight to
    /// ProcessRequest. DebuggerNonUserCode makes the debugger step over these members.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class te_timesheet_admin_manage_aspx : LorriLia.TE.Timesheet.Admin.Manage, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled __fileDependencies. It is static, so all
        /// instances in the application domain share it and the dependency list is built only once.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list returned by GetWrappedFileDependencies. It stays null
        /// until the first constructor runs, and FrameworkInitialize passes the same object on for
        /// each instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timesheet_admin_manage_aspx() {
            // Every constructor sets its own virtual path, but only an instance that finds the
            // static flag still false builds the dependency array.
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/TE/Timesheet/Admin/manage.aspx";
            if ((ASP.te_timesheet_admin_manage_aspx.@__initialized == false)) {
                // Five entries: the page markup and four user-control files. A user control added
                // to the markup without its path here is missing from this list.
                dependencies = new string[5];
                dependencies[0] = "~/TE/Timesheet/Admin/manage.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/general/chkSelectUsers.ascx";
                dependencies[3] = "~/te/timesheet/admin/menus.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                // The array is converted once into the wrapped form that
                // AddWrappedFileDependencies expects, so FrameworkInitialize only passes the
                // stored object along.
                ASP.te_timesheet_admin_manage_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set after the list is stored, so a later instance that sees true
                // finds __fileDependencies already filled.
                ASP.te_timesheet_admin_manage_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the current profile. The cast throws InvalidCastException if
        /// Context.Profile is any other profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of handlers such as Page_Load. The Manage
        /// code-behind must attach its page events itself, or they never run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object. The cast throws if the running application
        /// class is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the title element placed inside the head. No text is set here, so the title is
        /// empty unless later code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the server-side head element and stores it in the inherited head field. It nests
        /// the title under the head through IParserAccessor, the same attach-as-child path the rest
        /// of the tree uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first control inside the form. ApplyStyleSheetSkin runs before the ID and
        /// IsBasicFunctions are set, so values given here win over any stylesheet-theme skin
        /// values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the script manager and stores it in ScriptManager1. It is attached to the form
        /// ahead of the menus, the manage control and the buttons, so it precedes all of them in
        /// the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the menus user control. InitializeAsUserControl binds it to this page so it runs
        /// its own initialisation, even though it is constructed here with new rather than loaded
        /// from its file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.te_timesheet_admin_menus_ascx @__BuildControlmenuup() {
            ASP.te_timesheet_admin_menus_ascx @__ctrl;
            @__ctrl = new ASP.te_timesheet_admin_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnBack. The button instantiates this template into its container,
        /// which receives a single literal holding the back-arrow icon markup and its surrounding
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__lc;
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        ";
        }
        
        /// <summary>
        /// Back button in the sticky bar. Its template holds only an icon, so the ToolTip is its
        /// only text. It uses the standard button type rather than the skinned one, together with a
        /// transparent style class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label placed after the Manage Timesheet heading. It gets no text here, so it renders
        /// empty unless the code-behind sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGroupName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGroupName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroupName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for btnNext: an icon element followed by the word Next and a non-breaking
        /// space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__lc;
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                            <i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;\r\n " +
                "                       ";
        }
        
        /// <summary>
        /// Next button in the sticky bar. EnableViewState is false, so any property the code-behind
        /// sets on it in one request is not carried to the next postback and must be set again each
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnNext() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "btnNext";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for the top continue button. Its markup is identical to that of btnContinue's
        /// template, so the two buttons look the same.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__lc;
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                            <i class=\"icon-oc-cont buttonIcon\"></i>Show Timeshee" +
                "ts&nbsp;\r\n                        ";
        }
        
        /// <summary>
        /// Primary continue button in the sticky bar, a second copy of btnContinue at the top of
        /// the page. Both have view state off and Primary set, but each has its own ID, so any
        /// click handling has to cover both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnTopContinue() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnTopContinue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "btnTopContinue";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification user control, created hidden. It renders nothing until code sets Visible to
        /// true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed label text for the start-date row of the input table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "From";
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-date picker. MinDate and MaxDate bound the range of dates the picker accepts, and
        /// the width is fixed in pixels. TabIndex -1 on the popup button drops that button from the
        /// keyboard tab order, so tabbing skips it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDatePicker @__BuildControlocdpFromDate() {
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDatePicker();
            this.ocdpFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ocdpFromDate";
            @__ctrl.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            @__ctrl.DatePopupButton.TabIndex = -1;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed label text for the end-date row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "To";
            return @__ctrl;
        }
        
        /// <summary>
        /// End-date picker with the same bounds, width and popup-button tab setting as the start
        /// picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDatePicker @__BuildControlocdpToDate() {
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDatePicker();
            this.ocdpToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ocdpToDate";
            @__ctrl.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            @__ctrl.DatePopupButton.TabIndex = -1;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed label text for the user-selection row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Users";
            return @__ctrl;
        }
        
        /// <summary>
        /// User-selection control placed inside the inner fieldset. Like the other user controls,
        /// it is bound to the page with InitializeAsUserControl before its ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.ChkSelectUsers @__BuildControlselUsers() {
            ASP.ChkSelectUsers @__ctrl;
            @__ctrl = new ASP.ChkSelectUsers();
            this.selUsers = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "selUsers";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for btnContinue, with the same icon and label as the top continue button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__lc;
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                            <i class=\"icon-oc-cont buttonIcon\"></i>Show Timeshee" +
                "ts&nbsp;\r\n                        ";
        }
        
        /// <summary>
        /// Primary continue button below the input form, with the same settings as btnTopContinue
        /// apart from its ID and field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnContinue() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnContinue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "btnContinue";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel is a hyperlink rather than a button, so clicking it causes no server postback. No
        /// NavigateUrl is set. The two Attributes entries are not HyperLink properties; they are
        /// written out as plain attributes on the rendered anchor, where client script can read
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Attributes["autopostback"] = "false";
            @__ctrl.Attributes["onclientclicking"] = "transferWindow";
            @__ctrl.CssClass = "cancel-link";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form and everything inside it. Each child is created by its builder
        /// and attached with AddParsedSubObject, with literal controls carrying the static HTML in
        /// between. The order of these calls is the render order, so moving a control means moving
        /// its call together with the literals around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__lc;
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n        ";
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n        ";
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n        ";
            ASP.te_timesheet_admin_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The individual timesheet list that the code-behind drives (as on the time-off manage page).
            global::ASP.Manage @__manage = new global::ASP.Manage();
            // This user control is built inline here rather than by its own builder method, but it
            // follows the same steps: store the field, bind it to the page, set the ID, then
            // attach it.
            this.manageCtrl = @__manage;
            @__manage.InitializeAsUserControl(this.Page);
            @__manage.ID = "manageCtrl";
            @__parser.AddParsedSubObject(@__manage);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            // Opens the sticky bar fieldset that holds the back button, the heading with the
            // group-name label, and the top Next and continue buttons.
            @__lc.Text = "\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n " +
                "               <div class=\"d-inline-block\">\r\n                    ";
            global::LorriLia.Component.Web.UI.OcButton @__ctrl4 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        Manage Timesheet\r\n                                ";
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblGroupName();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    ";
            global::LorriLia.Component.Web.UI.OcButton @__ctrl6 = this.@__BuildControlbtnNext();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                    ";
            global::LorriLia.Component.Web.UI.OcButton @__ctrl7 = this.@__BuildControlbtnTopContinue();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            // Closes the sticky bar and opens the main layout table, whose first cell starts with
            // the notification control.
            @__lc.Text = "\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n    " +
                "    <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n       " +
                "             ";
            ASP.usercontrol_notify_ascx @__ctrl8 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            // Opens the input fieldset, whose inner table pairs each label with its field: From,
            // To and Users.
            @__lc.Text = "\r\n                    <fieldset class=\"inputForm w-60" +
                "\">\r\n                        <table>\r\n                            <tr>\r\n       " +
                "                         <td>\r\n                                    ";
            global::System.Web.UI.WebControls.Localize @__ctrl9 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                                </td>\r\n                                <td>\r\n\r\n                                    ";
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl10 = this.@__BuildControlocdpFromDate();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                                </td>\r\n                            </tr>\r\n    " +
                "                        <tr>\r\n                                <td>\r\n              " +
                "                      ";
            global::System.Web.UI.WebControls.Localize @__ctrl11 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                                </td>\r\n                                <td>\r\n\r\n                                    ";
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl12 = this.@__BuildControlocdpToDate();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                                </td>\r\n                            </tr>\r\n    " +
                "                        <tr>\r\n                                <td>\r\n              " +
                "                      ";
            global::System.Web.UI.WebControls.Localize @__ctrl13 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                                </td>\r\n                                <td>\r\n " +
                "                                   <fieldset class=\"innerForm\">\r\n                  " +
                "                      ";
            ASP.ChkSelectUsers @__ctrl14 = this.@__BuildControlselUsers();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            // Closes the input form and opens the row that holds the bottom continue button and
            // the cancel link.
            @__lc.Text = "\r\n                                    </fieldset>\r\n                         " +
                "       </td>\r\n                            </tr>\r\n                        </table" +
                ">\r\n                    </fieldset>\r\n                </td>\r\n            </tr>\r\n    " +
                "        <tr>\r\n                <td>\r\n                    ";
            global::LorriLia.Component.Web.UI.OcButton @__ctrl15 = this.@__BuildControlbtnContinue();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n                    ";
            global::System.Web.UI.WebControls.HyperLink @__ctrl16 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            // Closes the layout table. The finished form is then returned so the body can attach
            // it.
            @__lc.Text = "\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n   " +
                " ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the body element as a server control with ID Body, stores it in the inherited
        /// field, and nests the form between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__lc;
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n    ";
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n";
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the tree. InitializeCulture runs first, so culture settings are in place before
        /// any child is built. The doctype and opening html tag, the head, the body and the closing
        /// tag are then attached to the page in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.te_timesheet_admin_manage_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__lc;
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n";
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n";
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__lc = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__lc);
            @__lc.Text = "\r\n</html>\r\n";
        }
        
        /// <summary>
        /// Runs as the framework constructs the page: base setup first, then the full control tree,
        /// then the shared dependency list. Because the tree is built here, every control field is
        /// already set before the page's Init and Load events reach the code-behind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.te_timesheet_admin_manage_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns the same constant for every instance, so any check that uses it sees one value
        /// for this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1629658462;
        }
        
        /// <summary>
        /// Adds nothing to the base request handling. It is the entry point the runtime calls
        /// through IHttpHandler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_manage_aspx_99068476 class.
    ///Used by the ASP.NET Framework to create instances of the ASP.te_timesheet_admin_manage_aspx class very quickly.
    ///</summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_manage_aspx_99068476 {
        
        /// <summary>
        /// The constructor is private, so the factory itself is never instantiated and only its
        /// static method is used.
        /// </summary>
        private FastObjectFactory_app_web_manage_aspx_99068476() {
        }
        
        /// <summary>
        ///Creates an instance of the ASP.te_timesheet_admin_manage_aspx class.
        ///</summary>
        private static object Create_ASP_te_timesheet_admin_manage_aspx() {
            // A direct constructor call. Each call runs the page constructor above, and the first
            // call also fills the shared dependency list.
            return new ASP.te_timesheet_admin_manage_aspx();
        }
    }
}
