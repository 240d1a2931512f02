/*
 * Builds the full control tree of the email capture settings screen and attaches it to the
 * EmailCapture base page, which supplies the fields these builders fill. FrameworkInitialize calls
 * __BuildControlTree, which nests head, body, form, a code block and a five-row layout table
 * through a chain of small builder methods. Each builder creates one control, stores it in its
 * field, sets its properties, and hands it to its parent through
 * IParserAccessor.AddParsedSubObject. The code block renders through a delegate that reaches its
 * children by position, so its build order and render order must match. Static fields hold the
 * file dependency list, which the first constructor fills and every instance then shares.
 */
namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_admin_emailcapture_aspx : LorriLia.Tracker.Admin.EmailCapture, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance in the application domain. It becomes true after the first
        /// constructor fills __fileDependencies, so the dependency array is wrapped once and then
        /// reused.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list. It is typed as object because only
        /// GetWrappedFileDependencies produces it and only AddWrappedFileDependencies reads it, in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's app-relative path, fills the shared dependency list on first use, and
        /// raises the script timeout. It runs before FrameworkInitialize, so the static list is
        /// ready when that method registers it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tracker_admin_emailcapture_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Tracker/Admin/emailCapture.aspx";
            if ((ASP.tracker_admin_emailcapture_aspx.@__initialized == false)) {
                // Five entries: this page and the user control files it depends on. The array size
                // must grow with any entry added below, or the extra index throws.
                dependencies = new string[5];
                dependencies[0] = "~/Tracker/Admin/emailCapture.aspx";
                dependencies[1] = "~/tracker/admin/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/UserControl/GuardWarning.ascx";
                // The wrapping happens once here. FrameworkInitialize later registers this same
                // object on every instance, so the framework can see a change to any listed file.
                ASP.tracker_admin_emailcapture_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.tracker_admin_emailcapture_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 s is about 347 days (30,000,000 /
            // 86,400). A request on this page is therefore in effect never stopped by that
            // timeout.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile. A profile of another type makes the cast
        /// throw InvalidCastException, and a null profile comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops handlers such as Page_Load from being bound by their names. Any
        /// page event handling must therefore be attached explicitly by the base class.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object. The cast throws InvalidCastException if
        /// the context's application instance is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the page title control with no text of its own. __BuildControlhead adds it as
        /// the only child of the head element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head, records it in the head field and puts the title inside it.
        /// A server-side head lets the page framework add head content, such as theme style sheets,
        /// while the page runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the script manager and stores it in ScriptManager1. The form builder adds it
        /// inside the form ahead of the code block, so it exists before any control in the block is
        /// built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeAsUserControl binds the menu user control to this page so it can build its own
        /// child controls. The control becomes child 0 of the code block, which __Render__control3
        /// writes first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.tracker_admin_menus_ascx @__BuildControlmenuup() {
            ASP.tracker_admin_menus_ascx @__ctrl;
            @__ctrl = new ASP.tracker_admin_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnBack. Each time the template is instantiated, it adds one literal
        /// holding the back-arrow icon markup to the container it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "
                            ));
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin runs before any property is set, so a theme skin can supply defaults
        /// and the values set below override them. The button's content is only an icon, so the
        /// tooltip is its only text. It is a StandardButton, unlike the skinned buttons elsewhere
        /// on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control4);
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Static Binder: label and child 2 of the code block. At render time the projName value is
        /// written straight after it, so label and name read as one heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Binder:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnRefresh. When instantiated, it adds the refresh icon markup as a
        /// single literal to the given container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-refresh\"></i>\r\n                        "
                            ));
        }
        
        /// <summary>
        /// Icon-only skinned button with a tooltip. Unlike the Save and Receive Now buttons, it
        /// sets no CommandName, so its postback carries no command name from this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnRefresh() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnRefresh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control5);
            @__ctrl.ID = "btnRefresh";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.ToolTip = "Refresh";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnTopFinished: the save icon followed by the word Save and a
        /// non-breaking space, added as one literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "
                            ));
        }
        
        /// <summary>
        /// Top-bar Save button. Its Primary flag and its Finished command name match btnFinished at
        /// the bottom of the form, so the command name alone cannot tell the two apart. View state
        /// is off, so its settings come from this builder again on each request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnTopFinished() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnTopFinished = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control6);
            @__ctrl.ID = "btnTopFinished";
            @__ctrl.Primary = true;
            @__ctrl.CommandName = "Finished";
            @__ctrl.EnableViewState = false;
            @__ctrl.Attributes["alternatetext"] = "Save the settings and go back to the binder screen";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Notice block with fixed text about Medium Trust. It and tblScreen are both always built.
        /// Which of them is shown is not decided here but through the divMediumTrust and tblScreen
        /// fields. The inline style is set through Attributes, so it is written out as given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivMediumTrust() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divMediumTrust = @__ctrl;
            @__ctrl.Attributes["style"] = "margin: 12px; font-size: larger";
            @__ctrl.ID = "divMediumTrust";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            LorriLia is running under Medium Trust. Email Capture is not supported in this mode. To access this screen run LorriLia under Full Trust.\r\n        "
                            ));
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification user control for messages on the screen, bound to this page before its ID
        /// is set. The notifyMsg field gives access to it once the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// One cell holding the notify control between whitespace literals. The next two rows of
        /// tblScreen use the same cell-around-one-control pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            ASP.usercontrol_notify_ascx @__ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the first row's cell collection with its single cell. The cell is added to the
        /// row's Cells collection, not through AddParsedSubObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control10();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// First row of tblScreen: a single cell with the notify message. The row has no ID, so it
        /// can only be reached through the table's Rows collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Guard warning user control, stored in the free field and bound to this page so its own
        /// tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_guardwarning_ascx @__BuildControlfree() {
            ASP.usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell for the guard warning, built in the same whitespace-control-whitespace order as the
        /// notify cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            ASP.usercontrol_guardwarning_ascx @__ctrl2 = this.@__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the guard warning cell into the second row's cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control13();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Second row of tblScreen, with no ID and one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed description sentence for the screen, placed inside the description cell of row
        /// three.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "This screen sets parameters for automatically capturing issues from emails.";
            return @__ctrl;
        }
        
        /// <summary>
        /// The class is set through Attributes because HtmlTableCell has no CssClass property. It
        /// is written out as the td's class attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "screen-description";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control16();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control15(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shares GroupName radEmail with radEnable, so the browser lets only one of the two be
        /// checked. AutoPostBack sends the form back as soon as the choice changes, so the server
        /// sees the new state before any Save click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradDisable() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radDisable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupName = "radEmail";
            @__ctrl.ID = "radDisable";
            @__ctrl.Text = "Disable capture";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The enable choice of the radEmail pair. It also posts back on change, so either radio
        /// button triggers a round trip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradEnable() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radEnable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupName = "radEmail";
            @__ctrl.ID = "radEnable";
            @__ctrl.Text = "Enable capture of Issues via email";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "POP Server Information";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Incoming Mail Server(POP)";
            return @__ctrl;
        }
        
        /// <summary>
        /// POP server host box. MaxLength only limits what the browser lets the user type; the
        /// posted value is not cut to 255 characters by this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPopServer() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPopServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPopServer";
            @__ctrl.Columns = 30;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.MaxLength = 255;
            return @__ctrl;
        }
        
        /// <summary>
        /// EnableClientScript is false, so the empty check runs only on the server when validation
        /// runs. The browser submits an empty server name without stopping, and the page only
        /// learns of it on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalPopServerReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valPopServerReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valPopServerReq";
            @__ctrl.ControlToValidate = "txtPopServer";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Login User Name(POP)";
            return @__ctrl;
        }
        
        /// <summary>
        /// POP login name box, sized and limited like txtPopServer and checked by valLoginReq.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtLogin() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLogin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLogin";
            @__ctrl.Columns = 30;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.MaxLength = 255;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same server-only required check as valPopServerReq, pointed at txtLogin by its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalLoginReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valLoginReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valLoginReq";
            @__ctrl.ControlToValidate = "txtLogin";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Login Password(POP)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Password mode masks the input, and the TextBox does not write its Text back into the
        /// markup. After any postback the box shows empty even if a value was posted. It has no
        /// required validator, so an empty password is accepted here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPassword";
            @__ctrl.Columns = 30;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.MaxLength = 255;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Leave Message On Server";
            return @__ctrl;
        }
        
        /// <summary>
        /// Leave-on-server checkbox, explicitly unchecked at build time. A posted value replaces
        /// this default on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkLeaveMsg() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkLeaveMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkLeaveMsg";
            @__ctrl.Checked = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc103() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc103 = @__ctrl;
            @__ctrl.ID = "loc103";
            @__ctrl.Text = "POP Security";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the POP security row, with the POP Security text between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc103();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// SSL checkbox in the POP security row. Its label text is set directly on the control
        /// rather than in a separate Localize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkPopSSL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPopSSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPopSSL";
            @__ctrl.Text = "SSL";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControlchkPopSSL();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the checkbox cell, in that order, to rowPopSecurity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control21();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control22();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// The row gets an ID and a field, so it can be shown, hidden or changed as a unit through
        /// rowPopSecurity. Its two cells come from __BuildControl__control20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowPopSecurity() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowPopSecurity = @__ctrl;
            @__ctrl.ID = "rowPopSecurity";
            this.@__BuildControl__control20(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc14() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc14 = @__ctrl;
            @__ctrl.ID = "loc14";
            @__ctrl.Text = "POP Port Number";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the port row. The literal asterisk is written directly before the POP
        /// Port Number text, with no space between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*"));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc14();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts with the text 110, and a posted or view state value replaces it on postback.
        /// MaxLength 4 keeps typed input to four characters, matching the 9999 upper bound of
        /// RangeValidator2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPortNumber() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPortNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPortNumber";
            @__ctrl.Columns = 5;
            @__ctrl.MaxLength = 4;
            @__ctrl.Text = "110";
            return @__ctrl;
        }
        
        /// <summary>
        /// Needed with RangeValidator2 because a range validator passes an empty field, so an empty
        /// port is caught only here. Client script is off, so this check happens on the server
        /// only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.Text = "<br/>POP Port Number is required";
            @__ctrl.ControlToValidate = "txtPortNumber";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Compares as Integer. For example, 995 passes (0 &lt;= 995 &lt;= 9999), 10000 fails the
        /// range, and abc fails the type conversion; the same ErrorMessage covers each failure.
        /// Client script is on, so the browser checks this before posting, unlike the
        /// required-field validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControlRangeValidator2() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            this.RangeValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ControlToValidate = "txtPortNumber";
            @__ctrl.MinimumValue = "0";
            @__ctrl.MaximumValue = "9999";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ID = "RangeValidator2";
            @__ctrl.ErrorMessage = "Enter a numeric value";
            @__ctrl.EnableClientScript = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal holding a line break and a small note on the usual POP ports. Its Text is HTML
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllit105() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lit105 = @__ctrl;
            @__ctrl.ID = "lit105";
            @__ctrl.Text = "<br />\r\n                        <span class=\"f-small\">Standard Port is 110 for non-SSL and 995 for SSL</span>" +
                "";
            return @__ctrl;
        }
        
        /// <summary>
        /// View state is off, so any text put into this label lasts only for the request that sets
        /// it. After the next postback it is blank unless set again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPortNumberDesc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPortNumberDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPortNumberDesc";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the port row, holding in order the text box, its two validators, the port
        /// note and the description label, each separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtPortNumber();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.RangeValidator @__ctrl4 = this.@__BuildControlRangeValidator2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControllit105();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblPortNumberDesc();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the input cell to rowPortNumber.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control24();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control25();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Port row with an ID and a field, so it can be reached as a unit like rowPopSecurity. Its
        /// cells come from __BuildControl__control23.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowPortNumber() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowPortNumber = @__ctrl;
            @__ctrl.ID = "rowPortNumber";
            this.@__BuildControl__control23(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Project Defaults";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the status picker. No text is set here, so it renders empty unless text is
        /// assigned through lblStatus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Combobox for the default status. No items are added in this builder, so its list must be
        /// filled through the ddlStatus field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlStatus() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the criticality picker, with no text set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCriticality() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCriticality = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCriticality";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default criticality combobox with no items added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlCriticality() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlCriticality = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCriticality";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the category picker, with no text set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default category combobox with no items added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlCategory() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCategory";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the kind picker, with no text set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblKind() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKind";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default kind combobox with no items added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlKind() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlKind";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the assignee picker, with no text set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAssigned() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssigned = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAssigned";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default assignee combobox with no items added here. The note about # markers is written
        /// after it as plain HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlAssigned() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlAssigned = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAssigned";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc9() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc9 = @__ctrl;
            @__ctrl.ID = "loc9";
            @__ctrl.Text = "Additional Options";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc10() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "Auto Receive";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto receive combobox, followed in the same cell by btnReceiveNow. No items are added in
        /// this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlAutoReceive() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlAutoReceive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAutoReceive";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnReceiveNow: the download icon and the words Receive Now, added as
        /// one literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-download buttonIcon\"></i>Receive Now&nbsp;\r\n                                        "
                            ));
        }
        
        /// <summary>
        /// Its ReceiveNow command name sets it apart from the two Finished buttons. It is not
        /// Primary, and view state is off, so its settings come from this builder on each request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnReceiveNow() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnReceiveNow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control26);
            @__ctrl.ID = "btnReceiveNow";
            @__ctrl.CommandName = "ReceiveNow";
            @__ctrl.EnableViewState = false;
            @__ctrl.Attributes["alternatetext"] = "Save and Receive the Emails now";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.CssClass = "m-t-0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the settings form as one cell whose literal HTML opens a fieldset and an inner
        /// table, with server controls slotted between the fragments. Each fragment closes markup
        /// the one before opened, so moving a control without its surrounding fragments breaks the
        /// table. Rows run top to bottom: the radio pair, the POP server section, rowPopSecurity
        /// and rowPortNumber, the project defaults, then auto receive.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <fieldset class=\"inputForm w-60\">\r\n                        <table >\r\n                            <tr>\r\n                                <td class=" +
                        "\"t-left\" colspan=\"2\">\r\n                                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl2 = this.@__BuildControlradDisable();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n            " +
                        "                <tr>\r\n                                <td class=\"t-left\" colspan=\"2\">\r\n                           " +
                        "         "));
            System.Web.UI.WebControls.RadioButton @__ctrl3 = this.@__BuildControlradEnable();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                " +
                        "            <tr>\r\n                                <td colspan=\"2\" class=\"t-left p-t-16\">\r\n                        " +
                        "            <span class=\"oc-subheader\">"));
            System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                </td>\r\n                            </tr>\r\n              " +
                        "              <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                 " +
                        "                   "));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltxtPopServer();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7 = this.@__BuildControlvalPopServerReq();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                " +
                        "            <tr>\r\n                                <td>\r\n                                   " +
                        " "));
            System.Web.UI.WebControls.Localize @__ctrl8 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n             " +
                        "                       "));
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltxtLogin();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl10 = this.@__BuildControlvalLoginReq();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                " +
                        "            <tr>\r\n                                <td>\r\n                                    " +
                        ""));
            System.Web.UI.WebControls.Localize @__ctrl11 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n         " +
                        "                           "));
            System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControltxtPassword();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                " +
                        "            <tr>\r\n                                <td>\r\n                                    " +
                        ""));
            System.Web.UI.WebControls.Localize @__ctrl13 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n         " +
                        "                           "));
            System.Web.UI.WebControls.CheckBox @__ctrl14 = this.@__BuildControlchkLeaveMsg();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n           " +
                        "                 "));
            // These two rows are server controls placed inside otherwise literal table markup, so
            // they can be reached through their fields while the rows around them are plain HTML.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl15 = this.@__BuildControlrowPopSecurity();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16 = this.@__BuildControlrowPortNumber();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                                <td colspan=\"2\" class" +
                        "=\"t-left p-t-16\">\r\n                                    <span class=\"oc-subheader\">" +
                        "\r\n                                        "));
            System.Web.UI.WebControls.Localize @__ctrl17 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                </td>\r\n                            </tr>\r\n            " +
                        "                <tr>\r\n                                <td>\r\n                          " +
                        "          "));
            System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControllblStatus();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n             " +
                        "                       "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl19 = this.@__BuildControlddlStatus();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                " +
                        "            <tr>\r\n                                <td>\r\n                                    " +
                        ""));
            System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControllblCriticality();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n         " +
                        "                           "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl21 = this.@__BuildControlddlCriticality();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                " +
                        "            <tr>\r\n                                <td>\r\n                                    " +
                        ""));
            System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n         " +
                        "                           "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl23 = this.@__BuildControlddlCategory();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                " +
                        "            <tr>\r\n                                <td>\r\n                                    " +
                        ""));
            System.Web.UI.WebControls.Label @__ctrl24 = this.@__BuildControllblKind();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n         " +
                        "                           "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl25 = this.@__BuildControlddlKind();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                " +
                        "            <tr>\r\n                                <td>\r\n                                    " +
                        ""));
            System.Web.UI.WebControls.Label @__ctrl26 = this.@__BuildControllblAssigned();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                                </td>\r\n  " +
                        "                              <td>\r\n                                    "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl27 = this.@__BuildControlddlAssigned();
            @__parser.AddParsedSubObject(@__ctrl27);
            // Plain-HTML note under ddlAssigned, followed by the opening of the Additional Options
            // subheader row; loc9 fills the span this fragment opens.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    <span cla" +
                        "ss=\"f-small\"># - Customer Portal user</span>\r\n                                </td" +
                        ">\r\n                            </tr>\r\n                            <tr>\r\n                 " +
                        "               <td colspan=\"2\" class=\"t-left\">\r\n                                    <s" +
                        "pan class=\"oc-subheader p-t-16\">\r\n                                        "));
            System.Web.UI.WebControls.Localize @__ctrl28 = this.@__BuildControlloc9();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                </td>\r\n                            </tr>\r\n            " +
                        "                <tr>\r\n                                <td>\r\n                          " +
                        "          "));
            System.Web.UI.WebControls.Localize @__ctrl29 = this.@__BuildControlloc10();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n             " +
                        "                       "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl30 = this.@__BuildControlddlAutoReceive();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl31 = this.@__BuildControlbtnReceiveNow();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                " +
                        "        </table>\r\n                    </fieldset>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the settings form cell into the fourth row of tblScreen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control19();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Fourth row of tblScreen, with no ID, holding the whole settings form in one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control18(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "
                            ));
        }
        
        /// <summary>
        /// Bottom Save button, matching btnTopFinished in its command name, Primary flag,
        /// alternatetext and disabled view state. Both Save buttons exist on the page at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnFinished() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnFinished = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control30);
            @__ctrl.ID = "btnFinished";
            @__ctrl.Primary = true;
            @__ctrl.CommandName = "Finished";
            @__ctrl.EnableViewState = false;
            @__ctrl.Attributes["alternatetext"] = "Save the settings and go back to the binder screen";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Text-only link styled by cancel-link, placed in the same cell just after the bottom Save
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Back to list";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer cell holding btnFinished and hypCancel in that order, separated by whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl2 = this.@__BuildControlbtnFinished();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the footer cell into the last row of tblScreen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control29();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Fifth and last row of tblScreen, with no ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five rows of tblScreen in display order: notify message, guard warning, screen
        /// description, settings form, bottom buttons. The first two rows come before the
        /// description, so messages show above everything else in the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control8();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControl__control11();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControl__control14();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5 = this.@__BuildControl__control17();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6 = this.@__BuildControl__control27();
            __ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Main layout table, with its class set through Attributes and reachable through
        /// tblScreen. It is child 6 of the code block, the last one rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblScreen() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblScreen = @__ctrl;
            @__ctrl.Attributes["class"] = "topgap";
            @__ctrl.ID = "tblScreen";
            this.@__BuildControl__control7(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are added in a fixed order, and __Render__control3 reaches them by index 0 to 6
        /// in that same order: menuup, btnBack, loc1, btnRefresh, btnTopFinished, divMediumTrust,
        /// tblScreen. Inserting or reordering a child here shifts those indexes and renders the
        /// wrong control in each slot. SetRenderMethodDelegate makes the block render through that
        /// method instead of writing its children in sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control3() {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            ASP.tracker_admin_menus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            LorriLia.Component.Web.UI.OcButton @__ctrl3 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl4);
            LorriLia.Component.Web.UI.OcButton @__ctrl5 = this.@__BuildControlbtnRefresh();
            @__parser.AddParsedSubObject(@__ctrl5);
            LorriLia.Component.Web.UI.OcButton @__ctrl6 = this.@__BuildControlbtnTopFinished();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = this.@__BuildControldivMediumTrust();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTable @__ctrl8 = this.@__BuildControltblScreen();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the sticky top bar and the body, placing each child by position.
        /// parameterContainer is the code block built in __BuildControl__control3, so index 0 is
        /// the menu and index 6 is tblScreen.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n        ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\"" +
                    ">\r\n                    ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        ");
            parameterContainer.Controls[2].RenderControl(__w);
            // projName comes from the base class and is written between child 2 (loc1) and child 3
            // (btnRefresh). A null value writes nothing.
            __w.Write(this.projName);
            __w.Write("\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-" +
                    "inline-block f-right\">\r\n                    ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                    ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n        ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n    ");
        }
        
        /// <summary>
        /// Form holding the script manager and then the code block, each surrounded by whitespace
        /// literals. It is stored in the ocform field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side body element holding the form, so the body can be reached through the Body
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs before any control is built, so culture settings are in place
        /// before the text properties below are assigned. The page then receives the doctype and
        /// html opening literal, the head, the body and the closing literal, in document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.tracker_admin_emailcapture_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Base initialization runs first, then the tree is built, then the shared dependencies are
        /// registered. The constructor always runs before this method, so the static field is
        /// already set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.tracker_admin_emailcapture_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type. The page framework uses it when checking
        /// view state, so changing it can make view state posted from earlier renders fail that
        /// check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 71153331;
        }
        
        /// <summary>
        /// Passes the request straight to the base page handler, which runs the page life cycle,
        /// including FrameworkInitialize and the build of this tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
