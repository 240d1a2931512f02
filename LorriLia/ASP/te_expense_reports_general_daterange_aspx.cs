/*
 * Builds the control tree for a date-range report page and writes the markup around its form.
 * FrameworkInitialize calls __BuildControlTree, which nests a head and a body; the body holds one
 * form whose sixteen child controls are created by the __BuildControl methods, stored in page
 * fields, and added in a fixed order. __Renderocform then reaches those children by position, so
 * the add order in __BuildControlocform and the indexes in __Renderocform must change together.
 * The constructor fills a static file-dependency list once, and FrameworkInitialize attaches it.
 * The Submit, Cancel and Export buttons all send their Command events to butCommand.
 */
namespace ASP {
    
    
    /// <summary>
    /// te_expense_reports_general_daterange_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class te_expense_reports_general_daterange_aspx : global::LorriLia.TE.Expense.Reports.General.Daterange, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// head control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        
        /// <summary>
        /// ScriptManager1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        /// <summary>
        /// ocform control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        
        /// <summary>
        /// Generated function to create all defined controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(te_expense_reports_general_daterange_aspx __ctrl) {
            // Runs before any control is created, so culture settings are already in place for
            // everything the builders below set up.
            this.InitializeCulture();
            // Children are added through IParserAccessor, and each one lands in the page's
            // Controls in call order: literal, head, literal, body, literal.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the document and the html element; the matching close is the last literal
            // added to the page.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml" +
                    "11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            // The head is built and added before the body, which is the order they are written
            // out.
            @__ctrl1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            // The body carries the whole form, so every visible control on the page hangs beneath
            // this call.
            @__ctrl3 = this.__BuildControlBody();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Generated method to build the control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first. The string resource pointer is set before the tree is
            // built so that WriteUTF8ResourceString in __Renderocform has its source when the page
            // renders.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.te_expense_reports_general_daterange_aspx.@__stringResource, 0);
            // Passing the page itself makes it the root that head and body are attached to.
            this.__BuildControlTree(this);
            // Uses the static list the constructor stored. A constructor always runs on this
            // instance before FrameworkInitialize, so the field is filled by the time it is read.
            this.AddWrappedFileDependencies(global::ASP.te_expense_reports_general_daterange_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Creates an empty title element for the head. No field keeps a reference to it; it is
        /// reached only through head's children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The tag name passed here makes it render as a head element. The field is assigned
            // before the ID so that the field and the tree point to the same instance.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title becomes the head's only child.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            // Created first and added first, so the script manager sits at index 0 of the form's
            // children and renders ahead of every other form control.
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.te_expense_reportheader_ascx __BuildControlrptHeader() {
            ASP.te_expense_reportheader_ascx @__ctrl;
            @__ctrl = new ASP.te_expense_reportheader_ascx();
            // Stored in rptHeader and placed at index 1 of the form, right after the script
            // manager.
            this.rptHeader = @__ctrl;
            // InitializeAsUserControl binds the user control to this page and sets up its own
            // content before its ID is assigned and it joins the form.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "rptHeader";
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            // This text sits at index 2 of the form and is written in the top row of the outer
            // layout table.
            @__ctrl.Text = "Select the Date Range that contains the Week starting Date(s) you wish to report.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            // Placed at index 3, so it renders just above the boxed parameter table. That puts any
            // message it shows directly over the inputs.
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            // Label at index 4; __Renderocform writes a colon right after it, so the text itself
            // carries none.
            @__ctrl.Text = "From";
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.datetimeui __BuildControlfromDate() {
            ASP.datetimeui @__ctrl;
            @__ctrl = new ASP.datetimeui();
            // Stored in fromDate and rendered at index 5, beside the From label.
            this.fromDate = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "fromDate";
            // CrtlId repeats the control ID. showTime false limits the picker to a date. Both date
            // pickers share the same formName value.
            @__ctrl.CrtlId = "fromDate";
            @__ctrl.showTime = false;
            @__ctrl.formName = "selectExpensesForm";
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            // Label at index 6 for the second date row, followed by a colon at render time.
            @__ctrl.Text = "To";
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.datetimeui __BuildControltoDate() {
            ASP.datetimeui @__ctrl;
            @__ctrl = new ASP.datetimeui();
            // toDate is set up exactly like fromDate except for its ID and CrtlId, and renders at
            // index 7.
            this.toDate = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toDate";
            @__ctrl.CrtlId = "toDate";
            @__ctrl.showTime = false;
            @__ctrl.formName = "selectExpensesForm";
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            // Label at index 8 for the users row.
            @__ctrl.Text = "Users";
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.ChkSelectUsers __BuildControlselUsers() {
            ASP.ChkSelectUsers @__ctrl;
            @__ctrl = new ASP.ChkSelectUsers();
            this.selUsers = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "selUsers";
            // registeredUsersOnly is switched on for this selector, which renders at index 9.
            @__ctrl.registeredUsersOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUserName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUserName = @__ctrl;
            // No SkinID is set, so ApplyStyleSheetSkin applies the theme's default Label skin, if
            // there is one. The label has no text here and renders at index 10, next to the user
            // selector.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUserName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbutContinue() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.butContinue = @__ctrl;
            // SkinID must be set before ApplyStyleSheetSkin so that the smallbutton skin is the
            // one chosen. CommandName and Text are assigned afterwards, so they override anything
            // the skin sets.
            @__ctrl.SkinID = "smallbutton";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "butContinue";
            @__ctrl.CommandName = "Submit";
            // With view state off, the button's settings are not carried across postbacks and come
            // from this builder on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Text = "Submit";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A whitespace literal is added as the button's child, mirroring the markup layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            // Removing the handler before adding it leaves exactly one butCommand subscription.
            // All three buttons share butCommand, and the handler can tell them apart by
            // CommandName: Submit, Cancel or Export.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbutCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            // Built the same way as butContinue; only its ID, CommandName and Text differ. It
            // renders at index 12, in its own cell.
            this.butCancel = @__ctrl;
            @__ctrl.SkinID = "smallbutton";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "butCancel";
            @__ctrl.CommandName = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Text = "Cancel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlExport() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlExport = @__ctrl;
            // Gets the theme's default DropDownList skin, then a CssClass that overrides any class
            // from that skin. No items are added here, and it renders at index 13 between Cancel
            // and Export.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlExport";
            @__ctrl.CssClass = "clear-m1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbutExport() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.butExport = @__ctrl;
            @__ctrl.SkinID = "smallbutton";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "butExport";
            // The Export command goes to the same butCommand handler. The button renders at index
            // 14, right after ddlExport.
            @__ctrl.CommandName = "Export";
            @__ctrl.EnableViewState = false;
            @__ctrl.Text = "Export";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_reports_reportscrystal_ascx __BuildControlcv2() {
            ASP.usercontrol_reports_reportscrystal_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_reports_reportscrystal_ascx();
            this.cv2 = @__ctrl;
            // Set up against the page before being hidden.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "cv2";
            // Starts hidden, so rendering it at index 15 writes nothing until Visible is set to
            // true during the request.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // Stored in ocform. The form gets only the sixteen controls below, with no literal
            // children, so positions 0 to 15 map one to one onto the add order.
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            // Add order and index: ScriptManager1 0, rptHeader 1, loc1 2, notifyMsg 3, loc2 4,
            // fromDate 5, loc3 6, toDate 7, loc4 8, selUsers 9, lblUserName 10, butContinue 11,
            // butCancel 12, ddlExport 13, butExport 14, cv2 15. Inserting a control anywhere
            // shifts every later index in __Renderocform.
            @__ctrl1 = this.__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            ASP.te_expense_reportheader_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlrptHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl3);
            ASP.usercontrol_notify_ascx @__ctrl4;
            @__ctrl4 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl5);
            ASP.datetimeui @__ctrl6;
            @__ctrl6 = this.__BuildControlfromDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl7);
            ASP.datetimeui @__ctrl8;
            @__ctrl8 = this.__BuildControltoDate();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Localize @__ctrl9;
            @__ctrl9 = this.__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl9);
            ASP.ChkSelectUsers @__ctrl10;
            @__ctrl10 = this.__BuildControlselUsers();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.__BuildControllblUserName();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl12;
            @__ctrl12 = this.__BuildControlbutContinue();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl13;
            @__ctrl13 = this.__BuildControlbutCancel();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.DropDownList @__ctrl14;
            @__ctrl14 = this.__BuildControlddlExport();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl15;
            @__ctrl15 = this.__BuildControlbutExport();
            @__parser.AddParsedSubObject(@__ctrl15);
            ASP.usercontrol_reports_reportscrystal_ascx @__ctrl16;
            @__ctrl16 = this.__BuildControlcv2();
            @__parser.AddParsedSubObject(@__ctrl16);
            // From here on, the form's children are written by __Renderocform instead of one after
            // another. That lets the layout HTML surround them, while the form's own tag is still
            // written by the form.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderocform));
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the form as parameterContainer and writes the page layout, dropping each child
        /// in by its index. The markup: script manager and header, a heading div with the report
        /// name, then an outer table with the instruction row, a spacer, a row holding the message
        /// area and boxed parameter table, and a final row for cv2.
        /// </summary>
        private void __Renderocform(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n    <div class=\"topgap\">\r\n        <div class=\"heading\">");
            __w.Write("\r\n            ");
            // The heading text is read from reportName when the page renders, so a value set in
            // any earlier page event appears here.
            __w.Write(this.reportName);
            __w.Write("\r\n        ");
            __w.Write("</div>");
            __w.Write("\r\n        <table style=\"width: 100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");
            __w.Write("\r\n            <tr>");
            __w.Write("\r\n                <td class=\"clear-s1\">");
            __w.Write("\r\n                    ");
            // Index 2 is loc1, the instruction text in the first row.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                ");
            __w.Write("</td>");
            __w.Write("\r\n            ");
            __w.Write("</tr>");
            __w.Write("\r\n            <tr>");
            __w.Write("\r\n                <td style=\"height: 10px\">");
            __w.Write("\r\n                    &nbsp;\r\n                ");
            __w.Write("</td>");
            __w.Write("\r\n            ");
            __w.Write("</tr>");
            __w.Write("\r\n            <tr>");
            __w.Write("\r\n                <td>");
            __w.Write("\r\n                    ");
            // Index 3 is notifyMsg, written in the same cell just before the boxed table opens.
            parameterContainer.Controls[3].RenderControl(__w);
            // The inner table has three rows of label and input: From with fromDate, To with
            // toDate, and Users with the selector and the buttons.
            __w.Write("\r\n                    <table border=\"0\" cellspacing=\"2\" cellpadding=\"2\" class=\"boxBorder\">" +
                    "");
            __w.Write("\r\n                        <tr>");
            __w.Write("\r\n                            <td class=\"gray11\">");
            __w.Write("\r\n                                ");
            // Index 4 is loc2; the colon comes from the string written next.
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write(":\r\n                            ");
            __w.Write("</td>");
            __w.Write("\r\n                            <td class=\"light1-m1\">");
            __w.Write("\r\n                                ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n                            ");
            __w.Write("</td>");
            __w.Write("\r\n                        ");
            __w.Write("</tr>");
            __w.Write("\r\n                        <tr>");
            __w.Write("\r\n                            <td class=\"gray11\">");
            __w.Write("\r\n                                ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write(":\r\n                            ");
            __w.Write("</td>");
            __w.Write("\r\n                            <td class=\"light1-m1\">");
            __w.Write("\r\n                                ");
            // Index 7 is toDate, in the second row's value cell.
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n                            ");
            __w.Write("</td>");
            __w.Write("\r\n                        ");
            __w.Write("</tr>");
            __w.Write("\r\n                        <tr>");
            __w.Write("\r\n                            <td class=\"gray11\">");
            __w.Write("\r\n                                ");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write(":\r\n                            ");
            __w.Write("</td>");
            __w.Write("\r\n                            <td class=\"light1-m1\">");
            __w.Write("\r\n                                ");
            // The Users value cell holds selUsers (9), lblUserName (10), a stretch of resource
            // text, and then butContinue (11).
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write("\r\n                                ");
            parameterContainer.Controls[10].RenderControl(__w);
            // Writes 437 bytes starting at offset 0 of the string resource that
            // FrameworkInitialize registered.
            this.WriteUTF8ResourceString(__w, 0, 437, true);
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\r\n                            ");
            __w.Write("</td>");
            __w.Write("\r\n                            <td>");
            __w.Write("\r\n                                ");
            // butCancel (12), ddlExport (13) and butExport (14) each get their own cell in the
            // Users row, to the right of the value cell.
            parameterContainer.Controls[12].RenderControl(__w);
            __w.Write("\r\n                            ");
            __w.Write("</td>");
            __w.Write("\r\n                            <td>");
            __w.Write("\r\n                                ");
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write("\r\n                            ");
            __w.Write("</td>");
            __w.Write("\r\n                            <td>");
            __w.Write("\r\n                                ");
            parameterContainer.Controls[14].RenderControl(__w);
            __w.Write("\r\n                            ");
            __w.Write("</td>");
            __w.Write("\r\n                        ");
            __w.Write("</tr>");
            __w.Write("\r\n                    ");
            __w.Write("</table>");
            __w.Write("\r\n                ");
            __w.Write("</td>");
            __w.Write("\r\n            ");
            __w.Write("</tr>");
            __w.Write("\r\n            <tr>");
            __w.Write("\r\n                <td align=\"left\">");
            __w.Write("\r\n                    ");
            // Index 15 is cv2, in a left-aligned row below the parameter table; it outputs nothing
            // while hidden.
            parameterContainer.Controls[15].RenderControl(__w);
            __w.Write("\r\n                ");
            __w.Write("</td>");
            __w.Write("\r\n            ");
            __w.Write("</tr>");
            __w.Write("\r\n        ");
            __w.Write("</table>");
            __w.Write("\r\n    ");
            __w.Write("</div>");
            __w.Write("\r\n    ");
        }
        
        /// <summary>
        /// Generated method to build a control.
        /// </summary>
        /// <returns>
        /// The generated control.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body's tag name is body, and it is stored in Body before its ID is set.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals on either side of the form keep the markup layout; the body's
            // children render in order, with no custom render delegate.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the request's profile to DefaultProfile. The explicit cast throws
                // InvalidCastException if the configured profile is of another type.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the running application instance to global_asax, with the same cast
                // failure if the types do not match.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the page should automatically check control events when
        /// they are raised based on the default postback data.
        /// </summary>
        /// <remarks>
        /// To provide custom event-raising behavior, override this property to return false.
        /// </remarks>
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off automatic binding of Page_-named handlers, so this
                // page depends on explicit subscriptions such as the butCommand ones.
                return false;
            }
        }
        
        /// <summary>
        /// Static flag shared by every instance of this page type. The constructor sets it to true
        /// once the dependency list is stored.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built by the first constructor run, for
        /// FrameworkInitialize to attach on each request.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that does not depend on instance state.
            return -485903557;
        }
        
        /// <summary>
        /// Processes an HTTP request made to this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // The base implementation runs the page life cycle, which calls FrameworkInitialize to
            // build the tree before events fire and the page renders.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Any strings for localization are stored here
        /// </summary>
        /// <remarks>
        /// Do not modify or move this field.
        /// </remarks>
            private static object @__stringResource;
        
        /// <summary>
        /// Initializes the page and, once per application, its string resources and file dependencies.
        /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public te_expense_reports_general_daterange_aspx() {
            // Set on every instance, outside the once-only block, because each new page object
            // needs its own path.
            this.AppRelativeVirtualPath = "~/TE/Expense/Reports/General/daterange.aspx";
            if ((global::ASP.te_expense_reports_general_daterange_aspx.@__initialized == false)) {
                string[] dependencies;
                // Eight entries: the page itself first, followed by seven user control files.
                dependencies = new string[8];
                dependencies[0] = "~/TE/Expense/Reports/General/daterange.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/UserControl/reports/reportsCrystal.ascx";
                dependencies[3] = "~/UserControl/datetimeui.ascx";
                dependencies[4] = "~/general/chkSelectUsers.ascx";
                dependencies[5] = "~/te/expense/Menus.ascx";
                dependencies[6] = "~/te/expense/ReportHeader.ascx";
                dependencies[7] = "~/UserControl/Framework/Buttonbar.ascx";
                // The list is stored before the flag is set. In a single run of this constructor,
                // a true flag therefore always means the field is already filled.
                global::ASP.te_expense_reports_general_daterange_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.te_expense_reports_general_daterange_aspx.@__initialized = true;
            }
        }
    }
}
#pragma warning restore 1591
