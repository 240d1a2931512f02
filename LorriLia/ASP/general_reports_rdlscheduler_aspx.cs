/*
 * Builds the control tree of a report scheduling popup page on top of the RDLScheduler base class.
 * The page has a notification row, a heading row, a form row (schedule name, frequency, email
 * recipients, report format) and a row with Save and Clear buttons. FrameworkInitialize sets the
 * master page and registers a template for the popupContent placeholder. When the master
 * instantiates that template, it emits the inline script and style, then builds the outer table,
 * whose rows, cells and controls are built depth-first. Each builder for a control with an ID also
 * stores that control in the member of the same name, so page code can reach it. The file
 * dependency list is computed once into static state by the first constructor and attached to
 * every instance in FrameworkInitialize.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// general_reports_rdlscheduler_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reports_rdlscheduler_aspx : LorriLia.General.Reports.RDLScheduler, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor call so that the dependency list is built only once per
        /// type; later instances skip that block and reuse the static list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The wrapped dependency list shared by all instances. FrameworkInitialize attaches it to
        /// each page instance, so a change to any listed file is tied to this page type.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's own virtual path on every instance. On first use it also builds the
        /// static dependency list from the page, its master and the user controls it references,
        /// seven paths in all.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_reports_rdlscheduler_aspx() {
            string[] dependencies;
            // Assigned before anything else, so that relative paths such as the master page and
            // user control locations resolve against the page's folder.
            this.AppRelativeVirtualPath = "~/General/Reports/RDLScheduler.aspx";
            // The check runs on every construction, but only the first instance does the work; the
            // list does not depend on instance state.
            if ((global::ASP.general_reports_rdlscheduler_aspx.@__initialized == false)) {
                // The array size must match the number of paths assigned below. Adding a
                // dependency means growing this size, or the new index assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[7];
                dependencies[0] = "~/General/Reports/RDLScheduler.aspx";
                dependencies[1] = "~/General/menus.ascx";
                dependencies[2] = "~/general/popup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                dependencies[6] = "~/UserControl/GuardWarning.ascx";
                // GetWrappedFileDependencies packages the path array into the object form that
                // AddWrappedFileDependencies takes later in FrameworkInitialize.
                global::ASP.general_reports_rdlscheduler_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_reports_rdlscheduler_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the request's profile: it casts Context.Profile to DefaultProfile, so a
        /// profile of another type would raise an InvalidCastException on first use.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based auto-wiring of handlers such as Page_Load. Any page
        /// event handler in the base class must therefore be attached explicitly, or it will not
        /// run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to the global_asax type, giving page code typed
        /// access to members defined there.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the warning user control, stores it in the free member and initialises it
        /// against this page. It starts hidden, so it renders nothing unless page code sets Visible
        /// to true during the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_guardwarning_ascx @__BuildControlfree() {
            global::ASP.usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            // Hidden by default: an invisible control keeps its place in the tree but emits no
            // markup, and its children do not render.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notification user control in the notifyMsg member, so page code can push
        /// messages into it. Unlike the warning control, it is visible from the start.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first table cell, which holds the hidden warning control followed by the
        /// notification control. Whitespace literals sit between them, matching the markup layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // Child order here is render order: the warning control appears before the
            // notification control in the output.
            global::ASP.usercontrol_guardwarning_ascx @__ctrl1 = this.@__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_notify_ascx @__ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the first row's cell collection with its single cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the notification row; it is the first row added to the outer table in
        /// __BuildControl__control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the heading literal with fixed text. Page code can overwrite Text through
        /// ltHeading before rendering, since a Literal renders its Text as is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltHeading() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltHeading = @__ctrl;
            @__ctrl.ID = "ltHeading";
            @__ctrl.Text = "Scheduling and Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell carrying the oc-header CSS class and wrapping the heading literal between
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "oc-header");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlltHeading();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the heading row's cell collection with its single header cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the heading row, added second to the outer table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the schedule name box. It has no AssociatedControlID, so it renders as a
        /// plain span rather than a label element tied to the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlltReportName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.ltReportName = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ltReportName";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Schedule Name"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the schedule name, 300 pixels wide like the other inputs. Its ID is what
        /// RequiredFieldValidator1 refers to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbReportName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbReportName = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbReportName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Blocks postback by any control that causes validation while the schedule name is empty.
        /// The value is trimmed first, so a name of only spaces also fails and shows the red
        /// message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            // The reference is by ID string and is resolved inside the same naming container when
            // validation runs. Renaming tbReportName without updating this string makes the
            // validator throw when it looks up its target.
            @__ctrl.ControlToValidate = "tbReportName";
            @__ctrl.ErrorMessage = "Schedule Name is required";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            // Dynamic display takes up no layout space until the message is shown, so the row does
            // not grow when the input is valid.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the frequency combo. Because AssociatedControlID is set, it renders as a
        /// label element whose for attribute points at the combo's client id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlltSchedule() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.ltSchedule = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ltSchedule";
            @__ctrl.AssociatedControlID = "ddlSchedule";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Schedule"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Frequency option "Daily" with value "1". The value string is what the client script
        /// compares against, so both must change together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control13() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Daily";
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Frequency option "Weekly" with value "7"; the client script maps "7" to a message saying
        /// the report goes out every Sunday.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control14() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Weekly";
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "7";
            return @__ctrl;
        }
        
        /// <summary>
        /// Frequency option with value "30", one of the five values the client script handles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control15() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Every 30 Days";
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "30";
            return @__ctrl;
        }
        
        /// <summary>
        /// Frequency option with value "90", matched by the client script's "90" branch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control16() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Every 90 Days";
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "90";
            return @__ctrl;
        }
        
        /// <summary>
        /// Frequency option with value "365", the last branch in the client script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control17() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Every 365 Days";
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "365";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five frequency items in display order: 1, 7, 30, 90 and 365. None is marked
        /// Selected here, so the initial choice is left to the combo and to page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Frequency combo box, 300 pixels wide. It is stored in ddlSchedule, and its id also
        /// appears as "popupContent_ddlSchedule" in the inline script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlSchedule() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlSchedule = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSchedule";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "return OnSelectedIndexChange();");
            // Items are added after the attribute, so the onChange handler is in place before the
            // combo holds any values.
            this.@__BuildControl__control12(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the recipients box, rendered as a label element bound to tbEmailIds through
        /// AssociatedControlID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlltEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.ltEmail = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ltEmail";
            @__ctrl.AssociatedControlID = "tbEmailIds";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Email"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text recipients box, 300 pixels wide. It holds one or more addresses, checked by
        /// RegularExpressionValidator1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbEmailIds() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbEmailIds = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbEmailIds";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks the recipients box against an address-list pattern. As with any
        /// RegularExpressionValidator, an empty box is not checked, so the email field is optional
        /// as far as this page's validators go.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator1() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ValidationExpression = "((\\w+([-+.\']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)*([,])*)*";
            @__ctrl.ID = "RegularExpressionValidator1";
            // The class ties into the inline style block, whose Rgemsg rule sets white-space to
            // nowrap so the error message stays on one line beside the box.
            @__ctrl.CssClass = " Rgemsg";
            @__ctrl.ErrorMessage = "email is not in correct format";
            @__ctrl.ControlToValidate = "tbEmailIds";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// Help text under the recipients box explaining the comma separator that the validation
        /// pattern expects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblComment() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblComment = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblComment";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                         (For multiple recipients, seperate email addresses with comma).\r\n                 " +
                            "                   "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the report format combo. It has no AssociatedControlID, so it renders as a
        /// span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Report Format"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Format option whose value is the extension string ".xls", so page code reading the
        /// selection gets the extension itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control19() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Microsoft Excel (.xls)";
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Value = ".xls";
            return @__ctrl;
        }
        
        /// <summary>
        /// Format option with value ".pdf". This item is marked Selected, which makes PDF the
        /// default format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control20() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Adobe PDF (.pdf)";
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Value = ".pdf";
            ((global::Telerik.Web.UI.RadComboBoxItem)(@__ctrl)).Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two format items, Excel first, then PDF.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Report format combo, 300 pixels wide. It has no client handler, unlike ddlSchedule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlAttachment() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlAttachment = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAttachment";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control18(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form cell. Its fieldset, inner table, rows and cells are emitted as literal
        /// HTML between the server controls, so only the controls, not that inner layout, can be
        /// reached from code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-8");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opening markup; it leaves an inner table cell open so that the next control lands
            // inside the first row's first cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <fieldset class=\"inputForm\">\r\n                    <table>\r\n                   " +
                            "     <tr>\r\n                            <td>\r\n                                "));
            // The controls are added in the order name, validator, schedule, email, validator,
            // help text, format. Each literal between them closes and opens the table cells around
            // them, so moving a control means moving its literals too.
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlltReportName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                " +
                            "                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltbReportName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                     " +
                            "   <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlltSchedule();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                " +
                            "                "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl5 = this.@__BuildControlddlSchedule();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                     " +
                            "   <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlltEmail();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                " +
                            "                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltbEmailIds();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl8 = this.@__BuildControlRegularExpressionValidator1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                <div class=\"info\">\r\n" +
                            "                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblComment();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </td>\r\n     " +
                            "                   </tr>\r\n                        <tr>\r\n                          " +
                            "  <td>\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                " +
                            "                "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl11 = this.@__BuildControlddlAttachment();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                    </table>\r\n   " +
                            "             </fieldset>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the form row's cell collection with the single form cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the form row, added third to the outer table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the Save button: an icon element and the caption, inserted as one
        /// literal into the button's content container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n       " +
                            "             "));
        }
        
        /// <summary>
        /// Primary Save button that raises the Save command. It keeps the default CausesValidation,
        /// so both validators must pass first. View state is off, so its settings are rebuilt on
        /// each request rather than restored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // The content template runs __BuildControl__control24 when the button instantiates its
            // content, replacing a plain text caption with the icon markup.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24));
            @__ctrl.ID = "btnSave";
            // Primary marks this as the main action of the button bar.
            @__ctrl.Primary = true;
            @__ctrl.CommandName = "Save";
            ((global::System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            // StandardButton gives a regular push button rather than a link or toggle style.
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the Clear button: an icon and the "Clear Schedule" caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-clear buttonIcon\"></i>Clear Schedule&nb" +
                            "sp;\r\n                    "));
        }
        
        /// <summary>
        /// Button raising the Clear command, with view state off like Save.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnClear() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnClear = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25));
            @__ctrl.ID = "btnClear";
            @__ctrl.CommandName = "Clear";
            // Validation is skipped so that a schedule can be cleared even while the name is empty
            // or the addresses are malformed.
            @__ctrl.CausesValidation = false;
            ((global::System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Button cell with class p-t-24, holding Save, a non-breaking space, then Clear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-24");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;\r\n                "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the button row's cell collection with the single button cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the button row, added last to the outer table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four rows in render order: notification, heading, form, buttons. Each row
        /// builder builds its whole subtree before the row is added here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the outer server table, stores it in tblScheduledtemplate and gives it the topgap
        /// class. Page code can therefore show, hide or inspect the whole form through one member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblScheduledtemplate() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblScheduledtemplate = @__ctrl;
            // Binding the table to this page makes any relative URL resolved inside it resolve
            // against the page's own path.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblScheduledtemplate";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "topgap");
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the popupContent placeholder: an inline script and style block first, then the
        /// outer table, then a trailing line break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The script maps the frequency value to a message in the element with id
            // popupContent_lblNextRun. Choosing "Weekly" yields "7" and the Sunday text, for
            // example. A value not in the list leaves the message as it was. The popupContent
            // prefix matches the content name registered in __BuildControlTree.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    <script language=\"javascript\">\r\n        function OnSelectedIndexChange() " +
                            "{\r\n            var lblNextRun = document.getElementById(\"popupContent_lblNextRun" +
                            "\");\r\n            var ddlSchedule = document.getElementById(\"popupContent_" +
                            "ddlSchedule\");\r\n            var strValue = ddlSchedule.options[ddlSchedule.sel" +
                            "ectedIndex].value;\r\n            if (strValue === \"1\") {\r\n                lb" +
                            "lNextRun.innerHTML = \"Report will be sent every day around 12AM  server time\";\r" +
                            "\n            }\r\n            else if (strValue === \"7\") {\r\n                l" +
                            "blNextRun.innerHTML = \"Report will be sent every sunday around 12AM server time" +
                            "\";\r\n            }\r\n            else if (strValue === \"30\") {\r\n            " +
                            "    lblNextRun.innerHTML = \"Report will be sent every 30 days around 12AM server" +
                            " time\";\r\n            }\r\n            else if (strValue === \"90\") {\r\n        " +
                            "        lblNextRun.innerHTML = \"Report will be sent every 90 days around 12AM se" +
                            "rver time\";\r\n            }\r\n            else if (strValue === \"365\") {\r\n   " +
                            "             lblNextRun.innerHTML = \"Report will be sent every 365 days around " +
                            "12AM server time\";\r\n            }\r\n        }\r\n    </script>\r\n       <style>" +
                            "\r\n        .Rgemsg\r\n        {\r\n            white-space:nowrap;\r\n           " +
                            "\r\n        }\r\n    </style>\r\n    "));
            // The table is built after the script literal, so the script block precedes the form
            // in the output.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblScheduledtemplate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the master page, runs culture setup and registers the placeholder content as a
        /// template. The content itself is built later, when the master page instantiates that
        /// template into its popupContent placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_reports_rdlscheduler_aspx @__ctrl) {
            // Must be set before the page's controls are created; the popup master supplies the
            // layout around the content.
            @__ctrl.MasterPageFile = "~/general/popup.master";
            // Culture setup runs before any content is built, so culture-dependent values applied
            // while building see the request's culture.
            this.InitializeCulture();
            // The name must match a ContentPlaceHolder ID in popup.master, and the client ids used
            // in the script depend on it.
            base.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Entry point for building the page during request processing. The base setup runs first,
        /// then the control tree is built, then the shared dependency list is attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialisation comes first, so the tree is built on a page whose framework
            // state is ready.
            base.FrameworkInitialize();
            // Builds the top-level tree, including the master page assignment and content
            // registration.
            this.@__BuildControlTree(this);
            // Uses the static list filled by the constructor. Because the constructor always runs
            // before FrameworkInitialize, the list is already set here.
            this.AddWrappedFileDependencies(global::ASP.general_reports_rdlscheduler_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed value instead of computing one, so every instance of this page type
        /// reports the same code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 872654985;
        }
        
        /// <summary>
        /// Handles the request by passing straight to the base page pipeline, which runs
        /// initialisation, the page events and rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ASP;
    /// <summary>
    /// Holds a factory method for the page; the private constructor means the class itself is never
    /// instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_rdlscheduler_aspx_3e9c07a0 {
        /// <summary>
        /// Private, so the class serves only as a holder for the static factory method.
        /// </summary>
        private FastObjectFactory_app_web_rdlscheduler_aspx_3e9c07a0() {}
        /// <summary>
        /// Creates a page through its parameterless constructor. On the first call this also builds
        /// the static dependency list.
        /// </summary>
        private static object Create_ASP_general_reports_rdlscheduler_aspx() {
            return new ASP.general_reports_rdlscheduler_aspx();
        }
    }
}
#pragma warning restore 1591
