/*
 * Builds the server-side control tree for the timesheet submission status page and serves it as an
 * HTTP handler with session access. FrameworkInitialize drives construction by calling
 * __BuildControlTree. That method sets the culture, then nests head, body, form, an outer table
 * and a member-list table. Each level is built by a helper that creates a control, stores it in
 * the matching page field and attaches its children in markup order. Grid cells are built from
 * per-column templates whose DataBinding handlers read fields from the current row with Eval,
 * passing some through base-class methods such as GetIds and GetBackColor. A static flag lets the
 * first instance compute the file dependency list, which every instance then registers in
 * FrameworkInitialize.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Adds the markup-based control tree on top of the page logic inherited from
    /// TimesheetSubmission. IRequiresSessionState makes the runtime load read-write session state
    /// before this handler runs, so base-class code can read and write Session during the request.
    /// </summary>
    public class te_timesheet_timesheetsubmission_aspx : LorriLia.TE.Timesheet.TimesheetSubmission, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line hidden
        
        /// <summary>
        /// Sets the app-relative path on every instance. Only an instance that finds __initialized
        /// false builds the dependency list; later instances skip the block and reuse the static
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timesheet_timesheetsubmission_aspx() {
            // ResolveUrl and relative paths in the page and its user controls are resolved against
            // this path, so it has to match the page's actual location under the application root.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/timesheetSubmission.aspx";
            if ((global::ASP.te_timesheet_timesheetsubmission_aspx.@__initialized == false)) {
                string[] dependencies;
                // Five slots: the page file itself followed by four .ascx files. Each path listed
                // here becomes a file whose change invalidates the page's build, so the array size
                // and the entries have to change together.
                dependencies = new string[5];
                dependencies[0] = "~/TE/Timesheet/timesheetSubmission.aspx";
                dependencies[1] = "~/te/timesheet/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/UserControl/GuardWarning.ascx";
                // The wrapped object is kept in a static field, so FrameworkInitialize can hand
                // the same dependency set to every later instance without rebuilding the array.
                global::ASP.te_timesheet_timesheetsubmission_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Once true, later constructors skip this block entirely and rely on
                // @__fileDependencies already holding the wrapped list.
                global::ASP.te_timesheet_timesheetsubmission_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the request's profile. The cast throws InvalidCastException on access if
        /// the context holds a profile of some other type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the page from wiring handlers such as Page_Load by method name.
        /// Every event handler this page relies on, like butCommand on the email buttons, has to be
        /// attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object for this request. The cast throws if the running
        /// application instance is not a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Shared by all instances of the page in the application domain; guards the one-time
        /// dependency setup in the constructor.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the result of GetWrappedFileDependencies as a plain object. It is never inspected
        /// here, only passed back unchanged to AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Creates an empty title element. Page.Title writes its text into this element, so it has
        /// to exist even though the markup gives it no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head, which Page.Title and theme stylesheet links need as their
        /// target. The title is added first, then a literal carrying an empty style block, so the
        /// rendered head keeps that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // The page field is assigned before children are attached, so base-class code sees the
            // same head instance through the head field.
            this.head = __ctrl;
            __ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser2;
            @__parser2 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl1);
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n    </style>\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the ZenreNoResource control that sits first in the form, with IsBasicFunctions
        /// switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource __ctrl;
            __ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = __ctrl;
            // The skin is applied before any property is assigned, so the explicit values set
            // after it override whatever the stylesheet theme supplies. The same order holds in
            // every builder below that calls ApplyStyleSheetSkin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ZenreNoResource1";
            __ctrl.IsBasicFunctions = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the script manager and stores it in ScriptManager1. Apart from its ID, no
        /// property is set on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        /// <summary>
        /// Instantiates the menus user control. InitializeAsUserControl binds it to this page and
        /// builds the control's own children before it is placed in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.te_timesheet_menus_ascx __BuildControlmenuup() {
            ASP.te_timesheet_menus_ascx __ctrl;
            __ctrl = new ASP.te_timesheet_menus_ascx();
            this.menuup = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "menuup";
            return __ctrl;
        }
        
        /// <summary>
        /// Button content for btnBack: a literal holding only an icon element. The button shows no
        /// text, so its tooltip is the only readable label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser4;
            @__parser4 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser4.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "));
        }
        
        /// <summary>
        /// Builds the back button as a link-style button with a tooltip and transparent styling. No
        /// CommandName or Command handler is attached in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The template delegate runs when the button builds its content, so the icon literal
            // is created at that point rather than here.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            __ctrl.ID = "btnBack";
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            __ctrl.ToolTip = "Back to List";
            __ctrl.CssClass = "ocTransparentButton";
            return __ctrl;
        }
        
        /// <summary>
        /// Icon plus the word Email for the top email button; btnEmail2 uses an identical literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser5;
            @__parser5 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser5.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-mail-1 buttonIcon\"></i>Email&nbsp;\r\n                        "));
        }
        
        /// <summary>
        /// Builds the email button in the sticky header bar. It and btnEmail2 share CommandName
        /// SendEmail and the butCommand handler, so butCommand cannot tell the two apart by command
        /// name alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnEmail() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnEmail = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            __ctrl.ID = "btnEmail";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("alternatetext", "Send Email(s)");
            // The CommandName travels in the CommandEventArgs passed to butCommand; renaming it
            // here changes what that handler receives.
            __ctrl.CommandName = "SendEmail";
            // With view state off, property values changed in code during one request are not
            // carried into the next postback and have to be set again each time.
            __ctrl.EnableViewState = false;
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            __ctrl.Primary = true;
            // Removing before adding leaves exactly one butCommand subscription even if the
            // handler was already attached. Without the removal, one click could run the handler
            // twice.
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the guard warning user control with Visible false. It and its children render no
        /// markup at all until code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_guardwarning_ascx __BuildControlfree() {
            ASP.usercontrol_guardwarning_ascx __ctrl;
            __ctrl = new ASP.usercontrol_guardwarning_ascx();
            this.free = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "free";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "topgap");
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Single cell wrapping the guard warning between whitespace literals. It becomes the only
        /// cell of the first row of tblTop.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser6;
            @__parser6 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser6.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            ASP.usercontrol_guardwarning_ascx @__ctrl7;
            @__ctrl7 = this.__BuildControlfree();
            @__parser6.AddParsedSubObject(@__ctrl7);
            @__parser6.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the guard warning cell through the row's Cells collection, which makes the row its
        /// parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// First row of tblTop, holding only the hidden guard warning cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control7(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the notification user control and stores it in notifyMsg, so page code can reach
        /// it through that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx __ctrl;
            __ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "notifyMsg";
            return __ctrl;
        }
        
        /// <summary>
        /// Cell wrapping notifyMsg between whitespace literals, in the same shape as the guard
        /// warning cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser9;
            @__parser9 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            ASP.usercontrol_notify_ascx @__ctrl10;
            @__ctrl10 = this.__BuildControlnotifyMsg();
            @__parser9.AddParsedSubObject(@__ctrl10);
            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11;
            @__ctrl11 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Second row of tblTop, holding the notification cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control10(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Description cell with fixed help text for this screen, styled through the
        /// screen-description class set on the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "screen-description");
            System.Web.UI.IParserAccessor @__parser12;
            @__parser12 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser12.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <ul>\r\n                                    <li>\r\n                                        This search allows the administrator to see the timesheet submission status of employees.\r\n                                    </li>\r\n                                    <li>\r\n                                        Administrator can also send emails to the employees with missing or pending timesheet status.\r\n                                    </li>\r\n                                </ul>\r\n                            "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl13;
            @__ctrl13 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl13);
        }
        
        /// <summary>
        /// First row of tblMemberList, holding the description text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control17(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Label element placed before the week combo box. Its text is fixed in markup, and the
        /// asterisk is part of that literal text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlloc2() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc2 = __ctrl;
            __ctrl.ID = "loc2";
            System.Web.UI.IParserAccessor @__parser14;
            @__parser14 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser14.AddParsedSubObject(new System.Web.UI.LiteralControl("*From"));
            return __ctrl;
        }
        
        /// <summary>
        /// Week selector. AutoPostBack makes every change of selection post the form to the server
        /// immediately, rather than waiting for a button click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlWeeks() {
            LorriLia.Component.Web.UI.OCCombobox __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlWeeks = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlWeeks";
            __ctrl.AutoPostBack = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Receives the grid's header style but sets nothing on it, leaving the header with
        /// whatever the skin or control defaults provide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(Telerik.Web.UI.GridTableItemStyle __ctrl) {
        }
        
        /// <summary>
        /// Builds the litIds literal for one grid row. Because it sits in an item template, a new
        /// literal with this ID is created for each row under that row's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control27() {
            System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "litIds";
            // The handler runs when the row is data-bound. That is the only time Eval has a
            // current data item to read from.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control27);
            return __ctrl;
        }

        /// <summary>
        /// Reads statusId from the current row, passes it through GetIds and writes the result as
        /// text. Convert.ToString turns a null result into an empty string, so a null yields an
        /// empty literal rather than an exception.
        /// </summary>
        public void __DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.GetIds(this.Eval("statusId")), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Template body for the hidden first column: the litIds literal between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser15;
            @__parser15 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser15.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            System.Web.UI.WebControls.Literal @__ctrl16;
            @__ctrl16 = this.__BuildControl__control27();
            @__parser15.AddParsedSubObject(@__ctrl16);
            @__parser15.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        }
        
        /// <summary>
        /// First grid column, marked not visible. Its bindable template passes null for the extract
        /// method, so no values are pulled back out of the row's controls on update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control25() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Per-row alert check box. Its ID chkAlert is repeated in every row, so code looking for
        /// it has to search within each grid row rather than on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control30() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkAlert";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control30);
            return __ctrl;
        }

        /// <summary>
        /// Shows or hides this row's check box from CheckBoxIsVisible applied to the row's
        /// statusId. A hidden check box renders nothing, so a row hidden this way offers no box to
        /// tick.
        /// </summary>
        public void __DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox target;
            target = ((System.Web.UI.WebControls.CheckBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Visible = this.CheckBoxIsVisible(this.Eval("statusId"));
        }

        /// <summary>
        /// Template body for the check box column: the check box wrapped in left tags within the
        /// cell markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser17;
            @__parser17 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser17.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    <left>\r\n\t\t\t\t\t\t "));
            System.Web.UI.WebControls.CheckBox @__ctrl18;
            @__ctrl18 = this.__BuildControl__control30();
            @__parser17.AddParsedSubObject(@__ctrl18);
            @__parser17.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t </left>\r\n                                                                "));
        }
        
        /// <summary>
        /// Second column, holding the check boxes. It has no SortExpression, so it is the only
        /// visible column the grid does not offer sorting on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control28() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control29), null);
            return __ctrl;
        }
        
        /// <summary>
        /// Member name label for one row, filled from the memberName field when the row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control33() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblMemberName";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control33);
            return __ctrl;
        }

        /// <summary>
        /// Copies memberName into the label. A null value, and likewise DBNull, comes out as an
        /// empty string rather than throwing.
        /// </summary>
        public void __DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("memberName"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser19;
            @__parser19 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser19.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    <left>\r\n\t\t\t\t\t\t "));
            System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.__BuildControl__control33();
            @__parser19.AddParsedSubObject(@__ctrl20);
            @__parser19.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t </left>\r\n                                                                "));
        }
        
        /// <summary>
        /// Sortable on memberName, the same field the label shows, so the sort order follows the
        /// displayed names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control31() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32), null);
            __ctrl.SortExpression = "memberName";
            return __ctrl;
        }
        
        /// <summary>
        /// Email label for one row, filled from the email field when the row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control36() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblEmail";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control36);
            return __ctrl;
        }

        /// <summary>
        /// Copies the email field into the label, using the current culture for any conversion to
        /// text.
        /// </summary>
        public void __DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("email"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser21;
            @__parser21 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser21.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.__BuildControl__control36();
            @__parser21.AddParsedSubObject(@__ctrl22);
            @__parser21.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        }
        
        /// <summary>
        /// Sortable on email, matching the field the label displays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control34() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35), null);
            __ctrl.SortExpression = "email";
            return __ctrl;
        }
        
        /// <summary>
        /// Status label. ForeColor is fixed to black here, while BackColor is set per row during
        /// binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control39() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblStatus";
            __ctrl.ForeColor = System.Drawing.Color.Black;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control39);
            return __ctrl;
        }

        /// <summary>
        /// Text and background come from two different fields. The text is submitStatus, but the
        /// color is chosen by GetBackColor from statusId, so two rows with the same wording could
        /// still differ in color if their ids differ.
        /// </summary>
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("submitStatus"), System.Globalization.CultureInfo.CurrentCulture);
            target.BackColor = this.GetBackColor(this.Eval("statusId"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser23;
            @__parser23 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser23.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.__BuildControl__control39();
            @__parser23.AddParsedSubObject(@__ctrl24);
            @__parser23.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        }
        
        /// <summary>
        /// Sorting uses submitStatus, the displayed wording, not statusId. Rows are therefore
        /// ordered by the status text rather than by the id that drives the colors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control37() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38), null);
            __ctrl.SortExpression = "submitStatus";
            return __ctrl;
        }
        
        /// <summary>
        /// Timesheet type label for one row, filled from timesheetType when the row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control42() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblTimesheetType";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);
            return __ctrl;
        }

        /// <summary>
        /// Copies timesheetType into the label as culture-formatted text.
        /// </summary>
        public void __DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("timesheetType"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser25;
            @__parser25 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser25.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            System.Web.UI.WebControls.Label @__ctrl26;
            @__ctrl26 = this.__BuildControl__control42();
            @__parser25.AddParsedSubObject(@__ctrl26);
            @__parser25.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        }
        
        /// <summary>
        /// Sortable on timesheetType, the same field the label shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control40() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41), null);
            __ctrl.SortExpression = "timesheetType";
            return __ctrl;
        }
        
        /// <summary>
        /// Period label for one row; its text is produced by GetTimesheetPeriod during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control45() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblPeriod";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);
            return __ctrl;
        }

        /// <summary>
        /// The raw timesheetPeriod value is passed through GetTimesheetPeriod before display, and
        /// the result is converted to text with the current culture.
        /// </summary>
        public void __DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.GetTimesheetPeriod(this.Eval("timesheetPeriod")), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser27;
            @__parser27 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser27.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            System.Web.UI.WebControls.Label @__ctrl28;
            @__ctrl28 = this.__BuildControl__control45();
            @__parser27.AddParsedSubObject(@__ctrl28);
            @__parser27.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        }
        
        /// <summary>
        /// Sorting uses the raw timesheetPeriod field while the label shows GetTimesheetPeriod's
        /// output. Rows are ordered by the underlying value, not by the formatted text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control43() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44), null);
            __ctrl.SortExpression = "timesheetPeriod";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds seven columns in display order: hidden ids, alert check box, member name, email,
        /// status, timesheet type and period. Reordering these Add calls reorders the grid's
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(Telerik.Web.UI.GridColumnCollection __ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl29;
            @__ctrl29 = this.__BuildControl__control25();
            __ctrl.Add(@__ctrl29);
            Telerik.Web.UI.GridTemplateColumn @__ctrl30;
            @__ctrl30 = this.__BuildControl__control28();
            __ctrl.Add(@__ctrl30);
            Telerik.Web.UI.GridTemplateColumn @__ctrl31;
            @__ctrl31 = this.__BuildControl__control31();
            __ctrl.Add(@__ctrl31);
            Telerik.Web.UI.GridTemplateColumn @__ctrl32;
            @__ctrl32 = this.__BuildControl__control34();
            __ctrl.Add(@__ctrl32);
            Telerik.Web.UI.GridTemplateColumn @__ctrl33;
            @__ctrl33 = this.__BuildControl__control37();
            __ctrl.Add(@__ctrl33);
            Telerik.Web.UI.GridTemplateColumn @__ctrl34;
            @__ctrl34 = this.__BuildControl__control40();
            __ctrl.Add(@__ctrl34);
            Telerik.Web.UI.GridTemplateColumn @__ctrl35;
            @__ctrl35 = this.__BuildControl__control43();
            __ctrl.Add(@__ctrl35);
        }
        
        /// <summary>
        /// Columns go into the master table view, the top-level table of the grid, not into a
        /// nested detail table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(Telerik.Web.UI.GridTableView __ctrl) {
            this.__BuildControl__control24(__ctrl.Columns);
        }
        
        /// <summary>
        /// Builds the grid with sorting enabled. Header style is handled first, then the master
        /// table's columns, and the grid is stored in grdSubmission for page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdSubmission() {
            LorriLia.Component.Web.UI.OCGrid __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdSubmission = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "grdSubmission";
            __ctrl.CssClass = "ocGrid";
            __ctrl.AllowSorting = true;
            this.__BuildControl__control22(__ctrl.HeaderStyle);
            this.__BuildControl__control23(__ctrl.MasterTableView);
            return __ctrl;
        }
        
        /// <summary>
        /// Cell that stacks the week filter above the grid in a nested plain table. The label and
        /// combo box share the first inner row, and the grid fills the second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "p-t-12");
            System.Web.UI.IParserAccessor @__parser36;
            @__parser36 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser36.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl37;
            @__ctrl37 = this.__BuildControlloc2();
            @__parser36.AddParsedSubObject(@__ctrl37);
            @__parser36.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl38;
            @__ctrl38 = this.__BuildControlddlWeeks();
            @__parser36.AddParsedSubObject(@__ctrl38);
            @__parser36.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"p-t-8\">\r\n                                                "));
            LorriLia.Component.Web.UI.OCGrid @__ctrl39;
            @__ctrl39 = this.__BuildControlgrdSubmission();
            @__parser36.AddParsedSubObject(@__ctrl39);
            @__parser36.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the filter-and-grid cell as the only cell of its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl40;
            @__ctrl40 = this.__BuildControl__control21();
            __ctrl.Add(@__ctrl40);
        }
        
        /// <summary>
        /// Second row of tblMemberList, holding the filter and the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control20(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Icon and text for the lower email button, matching the top button's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser41;
            @__parser41 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser41.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <i class=\"icon-oc-mail-1 buttonIcon\"></i>Email&nbsp;\r\n                                    "));
        }
        
        /// <summary>
        /// Second email button below the grid. It is set up like btnEmail, with the same
        /// CommandName, disabled view state and single butCommand subscription, so both buttons
        /// start the same command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnEmail2() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnEmail2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control49));
            __ctrl.ID = "btnEmail2";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("alternatetext", "Send Email(s)");
            __ctrl.CommandName = "SendEmail";
            __ctrl.EnableViewState = false;
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            __ctrl.Primary = true;
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            return __ctrl;
        }
        
        /// <summary>
        /// Cancel link shown beside btnEmail2. The extra names set through SetAttribute are stored
        /// as plain attributes in the link's attribute collection. NavigateUrl is not assigned in
        /// this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypCancel";
            __ctrl.CssClass = "cancel-link";
            __ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("AutoPostBack", "false");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("OnClientClicking", "transferWindow");
            __ctrl.Text = "Cancel";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("UseSubmitBehavior", "False");
            return __ctrl;
        }
        
        /// <summary>
        /// Button cell for the member list: the lower email button first, then the cancel link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "p-t-16");
            System.Web.UI.IParserAccessor @__parser42;
            @__parser42 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser42.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LorriLia.Component.Web.UI.OcButton @__ctrl43;
            @__ctrl43 = this.__BuildControlbtnEmail2();
            @__parser42.AddParsedSubObject(@__ctrl43);
            @__parser42.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HyperLink @__ctrl44;
            @__ctrl44 = this.__BuildControlhypCancel();
            @__parser42.AddParsedSubObject(@__ctrl44);
            @__parser42.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl45;
            @__ctrl45 = this.__BuildControl__control48();
            __ctrl.Add(@__ctrl45);
        }
        
        /// <summary>
        /// Third row of tblMemberList, holding the button cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control47(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the tblMemberList rows in order: description, filter with grid, then buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl46;
            @__ctrl46 = this.__BuildControl__control16();
            __ctrl.Add(@__ctrl46);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl47;
            @__ctrl47 = this.__BuildControl__control19();
            __ctrl.Add(@__ctrl47);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl48;
            @__ctrl48 = this.__BuildControl__control46();
            __ctrl.Add(@__ctrl48);
        }
        
        /// <summary>
        /// Table holding the whole search area. It is stored in tblMemberList, so page code can
        /// reach the description, filter, grid and buttons through one control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblMemberList() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblMemberList = __ctrl;
            __ctrl.ID = "tblMemberList";
            this.__BuildControl__control15(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// Cell wrapping tblMemberList between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser49;
            @__parser49 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser49.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl50;
            @__ctrl50 = this.__BuildControltblMemberList();
            @__parser49.AddParsedSubObject(@__ctrl50);
            @__parser49.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl51;
            @__ctrl51 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl51);
        }
        
        /// <summary>
        /// Third row of tblTop, holding the member list table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control13(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Placeholder inside the email status panel, created with no children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlphStatus() {
            System.Web.UI.WebControls.PlaceHolder __ctrl;
            __ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phStatus = __ctrl;
            __ctrl.ID = "phStatus";
            return __ctrl;
        }
        
        /// <summary>
        /// Icon and Return text for the hypReturn button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser52;
            @__parser52 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser52.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <i class=\"icon-oc-return buttonIcon\"></i>Return&nbsp;\r\n                                "));
        }
        
        /// <summary>
        /// Return button. With AutoPostBack false and OnClientClicking set to transferWindow, a
        /// click runs that client function and does not post the form back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlhypReturn() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.hypReturn = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control53));
            __ctrl.ID = "hypReturn";
            __ctrl.EnableViewState = false;
            __ctrl.AutoPostBack = false;
            __ctrl.OnClientClicking = "transferWindow";
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            __ctrl.Primary = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Icon and Cancel text for the hypPeriod button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser53;
            @__parser53 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser53.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <i class=\"icon-oc-cancel buttonIcon\"></i>Cancel&nbsp;\r\n                                "));
        }
        
        /// <summary>
        /// Button labelled Cancel in the status panel. It is set up like hypReturn, with no
        /// postback and the same client function, but is not marked Primary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlhypPeriod() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.hypPeriod = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54));
            __ctrl.ID = "hypPeriod";
            __ctrl.EnableViewState = false;
            __ctrl.AutoPostBack = false;
            __ctrl.OnClientClicking = "transferWindow";
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return __ctrl;
        }
        
        /// <summary>
        /// Status panel, created hidden. With Visible false, the panel, its placeholder and both
        /// buttons render nothing, so code has to make the panel visible for any of them to appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlEmailStatusMsg() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlEmailStatusMsg = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pnlEmailStatusMsg";
            __ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser54;
            @__parser54 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser54.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl55;
            @__ctrl55 = this.__BuildControlphStatus();
            @__parser54.AddParsedSubObject(@__ctrl55);
            @__parser54.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div class=\"p-t-16\">\r\n                            "));
            LorriLia.Component.Web.UI.OcButton @__ctrl56;
            @__ctrl56 = this.__BuildControlhypReturn();
            @__parser54.AddParsedSubObject(@__ctrl56);
            @__parser54.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));
            LorriLia.Component.Web.UI.OcButton @__ctrl57;
            @__ctrl57 = this.__BuildControlhypPeriod();
            @__parser54.AddParsedSubObject(@__ctrl57);
            @__parser54.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the email status panel, with top padding through the p-t-16 class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "p-t-16");
            System.Web.UI.IParserAccessor @__parser58;
            @__parser58 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser58.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Panel @__ctrl59;
            @__ctrl59 = this.__BuildControlpnlEmailStatusMsg();
            @__parser58.AddParsedSubObject(@__ctrl59);
            @__parser58.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control51(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl60;
            @__ctrl60 = this.__BuildControl__control52();
            __ctrl.Add(@__ctrl60);
        }
        
        /// <summary>
        /// Fourth row of tblTop, holding the email status panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control51(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the tblTop rows in order: guard warning, notification, member list, then email
        /// status panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl61;
            @__ctrl61 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl61);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl62;
            @__ctrl62 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl62);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl63;
            @__ctrl63 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl63);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl64;
            @__ctrl64 = this.__BuildControl__control50();
            __ctrl.Add(@__ctrl64);
        }
        
        /// <summary>
        /// Outer layout table, stored in tblTop and given the topgap class. Its four rows are
        /// filled before it is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblTop() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblTop = __ctrl;
            __ctrl.ID = "tblTop";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "topgap");
            this.__BuildControl__control5(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server form. Controls that post back have to render inside it, which is why
        /// the buttons, combo box and grid are all nested here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = __ctrl;
            __ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser65;
            @__parser65 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser65.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl66;
            @__ctrl66 = this.__BuildControlZenreNoResource1();
            @__parser65.AddParsedSubObject(@__ctrl66);
            @__parser65.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl67;
            @__ctrl67 = this.__BuildControlScriptManager1();
            @__parser65.AddParsedSubObject(@__ctrl67);
            @__parser65.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.te_timesheet_menus_ascx @__ctrl68;
            @__ctrl68 = this.__BuildControlmenuup();
            @__parser65.AddParsedSubObject(@__ctrl68);
            // The sticky header bar is plain markup. Within it, only btnBack and btnEmail are
            // server controls, and the header text is fixed.
            @__parser65.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl69;
            @__ctrl69 = this.__BuildControlbtnBack();
            @__parser65.AddParsedSubObject(@__ctrl69);
            @__parser65.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        Timesheet Submission Status Search\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl70;
            @__ctrl70 = this.__BuildControlbtnEmail();
            @__parser65.AddParsedSubObject(@__ctrl70);
            @__parser65.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl71;
            @__ctrl71 = this.__BuildControltblTop();
            @__parser65.AddParsedSubObject(@__ctrl71);
            @__parser65.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the body element as a server control stored in Body, with the form as its only
        /// control child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser72;
            @__parser72 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser72.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl73;
            @__ctrl73 = this.__BuildControlocform();
            @__parser72.AddParsedSubObject(@__ctrl73);
            @__parser72.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the page root. It sets the culture first, then adds the doctype and html opening
        /// literal, the head, the body and the closing literal as children in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.te_timesheet_timesheetsubmission_aspx __ctrl) {
            // Culture is set before any control is created. The control build and the later
            // Convert.ToString calls that use CurrentCulture therefore see whatever culture
            // InitializeCulture establishes.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser74;
            @__parser74 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser74.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl75;
            @__ctrl75 = this.__BuildControlhead();
            @__parser74.AddParsedSubObject(@__ctrl75);
            @__parser74.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl76;
            @__ctrl76 = this.__BuildControlBody();
            @__parser74.AddParsedSubObject(@__ctrl76);
            @__parser74.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs when the runtime prepares the page: base setup first, then the full control tree,
        /// then registration of the file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the static dependency set prepared by the constructor, so a change to any
            // listed file invalidates this page's build result.
            this.AddWrappedFileDependencies(global::ASP.te_timesheet_timesheetsubmission_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a constant, so every instance of this page class reports the same type hash. The
        /// framework uses this value when it checks the page's view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -501821993;
        }
        
        /// <summary>
        /// Request entry point for the handler; it passes the context straight to the base page
        /// processing and adds nothing of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
