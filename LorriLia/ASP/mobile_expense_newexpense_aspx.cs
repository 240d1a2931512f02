/*
 * Builds the server control tree for a mobile new-expense form and serves it as an HTTP handler,
 * while the base page type supplies the behaviour. The first instance caches the list of markup
 * files the page depends on in static fields. FrameworkInitialize then builds the tree and
 * registers those dependencies. The tree is built top-down: most __BuildControl methods create one
 * control, store it in the matching field when there is one, set its properties, and return it to
 * its parent. The parent adds it between literal HTML pieces in document order. Save and Cancel
 * appear twice, above and below the form card.
 */
namespace ASP {
    
    /// <summary>
    /// Page class for the mobile new-expense form. It derives from
    /// LorriLia.Mobile.Expense.NewExpense, which holds the page logic. It needs session state and
    /// handles its own request. The control tree below fixes the render order: header, form, script
    /// manager, headPart, divOuter, then Div1 with the buttons, error labels and form fields.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_expense_newexpense_aspx : LorriLia.Mobile.Expense.NewExpense, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances. It is set true after the first constructor has filled
        /// __fileDependencies, so later instances skip rebuilding the list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built in the constructor and passed to
        /// AddWrappedFileDependencies in FrameworkInitialize. It is null until the first instance
        /// is constructed.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path and the script timeout on every instance, but fills the
        /// static dependency cache only when __initialized is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_expense_newexpense_aspx() {
            string[] dependencies;
            // Set per instance, outside the one-time block, because it is object state and not
            // shared state.
            this.AppRelativeVirtualPath = "~/Mobile/Expense/NewExpense.aspx";
            if ((ASP.mobile_expense_newexpense_aspx.__initialized == false)) {
                // Seven entries: the page's own markup file plus six user control files. The array
                // size must match the number of assignments below, so adding a dependency means
                // growing it as well.
                dependencies = new string[7];
                dependencies[0] = "~/Mobile/Expense/NewExpense.aspx";
                dependencies[1] = "~/Mobile/control/footer.ascx";
                dependencies[2] = "~/Mobile/control/header.ascx";
                dependencies[3] = "~/mobile/control/logout.ascx";
                dependencies[4] = "~/Mobile/control/headpart.ascx";
                dependencies[5] = "~/mobile/control/leftPanel.ascx";
                dependencies[6] = "~/mobile/control/photoattach.ascx";
                // Converts the virtual paths into the form that AddWrappedFileDependencies accepts
                // later. Storing the result statically means the conversion runs once, not per
                // request.
                ASP.mobile_expense_newexpense_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, only after the wrapped list has been stored in __fileDependencies.
                ASP.mobile_expense_newexpense_aspx.__initialized = true;
            }
            // This sits outside the one-time block, so every new page instance assigns the timeout
            // again.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Direct cast of the context profile to DefaultProfile. A null profile gives null, and a
        /// profile of an unrelated type makes the cast throw.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of Page_Load-style methods by name. The base
        /// page has to attach its own event handlers.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Exposes the running application object typed as global_asax. Like Profile, it is a
        /// direct cast, so an application object of another type makes it throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Header user control with no ID and no field, so code cannot look it up by name.
        /// InitializeAsUserControl ties it to this page before it is added to the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_control_header_ascx __BuildControl__control2() {
            mobile_control_header_ascx @__ctrl;
            @__ctrl = new mobile_control_header_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Script manager with no ID and no field. It is added as the first child of form1, ahead
        /// of every other form control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControl__control3() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the header, headPart is stored in a field and given an ID, so the base page can
        /// reference it. It is initialized against the page before its ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_control_headpart_ascx __BuildControlheadPart() {
            mobile_control_headpart_ascx @__ctrl;
            @__ctrl = new mobile_control_headpart_ascx();
            this.headPart = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "headPart";
            return @__ctrl;
        }
        
        /// <summary>
        /// divOuter starts hidden, so it renders nothing unless code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivOuter() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divOuter = @__ctrl;
            @__ctrl.ID = "divOuter";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This whitespace literal is divOuter's only child, so the div holds no controls
            // unless code adds some.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Top Save button. The type="button" attribute stops the browser from submitting the form
        /// on a plain click. Its inner HTML is an icon element followed by the caption, held in one
        /// literal child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlButton __BuildControlbtnCreate() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnCreate = @__ctrl;
            @__ctrl.ID = "btnCreate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ui-btn ui-btn-raised margin-right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"zmdi zmdi-check-circle\"></i>\r\n                        " +
                        "&nbsp;Save\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Top Cancel button. Unlike Save, it sets no type attribute, so under HTML rules the
        /// browser treats it as a submit button. In the tree it follows btnCreate inside the same
        /// control group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlButton __BuildControlbtnCancel() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ID = "btnCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ui-btn ui-btn-raised");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"zmdi zmdi-close-circle\"></i>&nbs" +
                        "p;Cancel\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden red label for error text. ApplyStyleSheetSkin runs before ForeColor and Visible
        /// are set, so any theme skin is applied first and these explicit values win over it.
        /// lblError and errOuter are set up the same way and sit side by side in Div1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblError";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second hidden red error label, configured the same way as lblError. Code must set
        /// Visible to true before its text shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlerrOuter() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.errOuter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "errOuter";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input whose value travels with the form on post back. It is the first child
        /// inside the content card.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnPCData() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnPCData = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnPCData";
            // The value starts as an empty string on a fresh request, until code or the client
            // sets it.
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Period selector. AutoPostBack makes any change of selection post the form back at once,
        /// so the base page can react before Save is pressed. No items are declared here, so the
        /// list starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlWeekStarting() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlWeekStarting = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlWeekStarting";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            @__ctrl.AutoPostBack = true;
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Expense date list. It has no AutoPostBack, so a new selection is only seen on the next
        /// post back. It starts with no items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlDate() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label whose text is the literal child "Customer: Project". The for attribute is written
        /// as a plain HTML attribute naming the pcParent ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCustomerProject() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCustomerProject = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustomerProject";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "pcParent");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            Customer: Project"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Customer/project list. It is the only drop-down here with data-mini set to "false", and
        /// it does not post back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlpcParent() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.pcParent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pcParent";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "false");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Expense type list. AutoPostBack posts back on each change; it is the only list besides
        /// ddlWeekStarting that does. Its label in the content card carries the red asterisk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlExpType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlExpType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlExpType";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            @__ctrl.AutoPostBack = true;
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Payment method list. It starts with no items and does not post back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlPayMethod() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPayMethod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPayMethod";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// First Billable item, with value "Y" and text "Yes". It is built before the "N" item, so
        /// it sits at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Y";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second Billable item, with value "N" and text "No", at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "N";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given item collection in a fixed order: Yes, then No. When no selection is set
        /// elsewhere, a drop-down list shows its first item as selected, so Billable starts on "Y".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __listitem;
            __listitem = this.__BuildControl__control5();
            @__ctrl.Add(__listitem);
            __listitem = this.__BuildControl__control6();
            @__ctrl.Add(__listitem);
        }
        
        /// <summary>
        /// Billable list. Unlike the other lists, its items come from markup, so it starts with two
        /// items when the page is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlBillable() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlBillable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBillable";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            @__ctrl.EnableViewState = true;
            // The items go straight into the list's Items collection, after its ID and properties
            // are set.
            this.__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single-line amount field. Like every input in this card, it sets EnableViewState to true
        /// explicitly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmount() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAmount";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Div with an ID, a field and only whitespace inside. It sits between the Amount row and
        /// the Tax row, so code can fill or hide it at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivExpContent() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divExpContent = @__ctrl;
            @__ctrl.ID = "divExpContent";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Tax text box. Its ID "txtTax" is the key the validator below names in ControlToValidate,
        /// so renaming one requires renaming the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTax() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTax = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTax";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks txtTax against a pattern: an optional leading digit or minus sign, then digits
        /// and commas, an optional single dot, then digits. "-1,234.50" passes (minus, "1,234",
        /// ".", "50") and "12.5" passes. "1.2.3" fails on the second dot and "12a" fails on the
        /// letter. This validator type does not check empty input, and EnableClientScript lets the
        /// browser check before posting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator1() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ControlToValidate = "txtTax";
            @__ctrl.ID = "RegularExpressionValidator1";
            @__ctrl.ValidationExpression = @"^(\d|-)?(\d|,)*\.?\d*$";
            @__ctrl.Text = "Tax is not in correct format";
            @__ctrl.EnableClientScript = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// List item wrapping the Tax label, text box and validator, in that order. It is stored in
        /// a field, and hiding it hides the whole Tax row at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlliTax() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.liTax = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "default");
            @__ctrl.ID = "liTax";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The Tax label is static HTML whose for attribute names the text box ID. It renders
            // before the box.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <label for=\"txtTax\">\r\n                                " +
                        "Tax</label>\r\n                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtTax();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl3;
            @__ctrl3 = this.__BuildControlRegularExpressionValidator1();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Description box. MultiLine renders a textarea of 3 rows by 22 columns, with a 16-pixel
        /// font set through a FontUnit that wraps a pixel Unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDesc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDesc";
            @__ctrl.Rows = 3;
            @__ctrl.Columns = 22;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Row holding the Description label, with its red asterisk, and txtDesc. It is kept in a
        /// field like liTax, so setting its Visible to false hides both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlliDesc() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.liDesc = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "default");
            @__ctrl.ID = "liDesc";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <label for=\"txtDesc\">\r\n                                " +
                        "<span class=\"red\">*</span> Description\r\n                            </label" +
                        ">\r\n                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtDesc();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Comments box, configured the same way as txtDesc. It is not wrapped in a server-side li,
        /// so only the box itself can be hidden, not its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtComments() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtComments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtComments";
            @__ctrl.Rows = 3;
            @__ctrl.Columns = 22;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Main card. It adds its children in screen order: the hidden data field, Period, Expense
        /// Date, Customer: Project, Expense Type, Payment Method, Billable, Amount, divExpContent,
        /// liTax, liDesc and Comments. The literal HTML strings between them open and close the
        /// list items. Adding a field means splitting one literal and inserting the new control
        /// between the two halves.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlcontent() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.content = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "nd2-card");
            @__ctrl.ID = "content";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "content");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl2;
            @__ctrl2 = this.__BuildControlhdnPCData();
            __parser.AddParsedSubObject(@__ctrl2);
            // Opens the listview and an inner card holding the Period row. That inner card's
            // closing tags come in the next literal, after ddlWeekStarting is added.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n                    <ul data-role=\"listview\" data-inset=\"true\" class=\"detail\">\r\n" +
                        "                        <div class=\"nd2-card\">\r\n" +
                        "                            <h5 style=\"font-weight: bold; margin: 10px\">Expense Information\r\n" +
                        "                            </h5>\r\n" +
                        "                            <li data-role=\"fieldcontain\" class=\"default\">\r\n" +
                        "                                <label for=\"ddlWeekStarting\">\r\n" +
                        "                                    Period</label>\r\n" +
                        "                                "));
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.__BuildControlddlWeekStarting();
            __parser.AddParsedSubObject(@__ctrl3);
            // Closes the Period card and starts the details section with the opening of the
            // Expense Date row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n" +
                        "                        </div>\r\n" +
                        "                        <h5 style=\"font-weight: bold; margin: 10px\">Add Expense\r\n" +
                        "                            Details</h5>\r\n\r\n" +
                        "                        <li data-role=\"fieldcontain\" class=\"default\">\r\n" +
                        "                            <label for=\"ddlDate\">\r\n" +
                        "                                Expense Date</label>\r\n" +
                        "                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControlddlDate();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n                        <li data-role=\"f" +
                        "ieldcontain\" class=\"default\">\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllblCustomerProject();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl6;
            @__ctrl6 = this.__BuildControlpcParent();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n                        <li data-role=\"f" +
                        "ieldcontain\" class=\"default\">\r\n                            <label for=\"dd" +
                        "lExpType\">\r\n                                <span class=\"red\">*</span> Exp" +
                        "ense Type</label>\r\n                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl7;
            @__ctrl7 = this.__BuildControlddlExpType();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n                        <li data-role=\"f" +
                        "ieldcontain\" class=\"default\">\r\n                            <label for=\"dd" +
                        "lPayMethod\">\r\n                                Payment Method</label>\r\n       " +
                        "                     "));
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.__BuildControlddlPayMethod();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n                        <li data-role=\"f" +
                        "ieldcontain\" class=\"default\">\r\n                            <label for=\"dd" +
                        "lBillable\">\r\n                                Billable</label>\r\n            " +
                        "                "));
            System.Web.UI.WebControls.DropDownList @__ctrl9;
            @__ctrl9 = this.__BuildControlddlBillable();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n                        <li class=\"default" +
                        "\">\r\n                            <label for=\"txtAmount\">\r\n                    " +
                        "            <span class=\"red\">*</span> Amount</label>\r\n                  " +
                        "          "));
            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.__BuildControltxtAmount();
            __parser.AddParsedSubObject(@__ctrl10);
            // divExpContent, liTax and liDesc are server controls themselves, so the HTML between
            // them is only whitespace.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl11;
            @__ctrl11 = this.__BuildControldivExpContent();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl12;
            @__ctrl12 = this.__BuildControlliTax();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl13;
            @__ctrl13 = this.__BuildControlliDesc();
            __parser.AddParsedSubObject(@__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <li class=\"default\">\r\n                            <l" +
                        "abel for=\"txtComments\">\r\n                                Comments\r\n      " +
                        "                      </label>\r\n                            "));
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.__BuildControltxtComments();
            __parser.AddParsedSubObject(@__ctrl14);
            // Closes the last row and the listview. The content div's own closing tag is rendered
            // by the control itself.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n\r\n                    </ul>\r\n               " +
                        " "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Save button, with the same attributes and caption as btnCreate but its own ID and
        /// field. Each of the two Save buttons raises its own events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlButton __BuildControlbtnBottomCreate() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnBottomCreate = @__ctrl;
            @__ctrl.ID = "btnBottomCreate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ui-btn ui-btn-raised margin-right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"zmdi zmdi-check-circle\"></i>\r\n   " +
                        "                         &nbsp;Save\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Cancel button, mirroring btnCancel, including the missing type attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlButton __BuildControlbtnBottomCancel() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnBottomCancel = @__ctrl;
            @__ctrl.ID = "btnBottomCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ui-btn ui-btn-raised");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"zmdi zmdi-close-circle\"></i>&nbsp;Cancel\r\n" +
                        "                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Logout user control, unnamed, placed after the bottom button group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_control_logout_ascx __BuildControl__control7() {
            mobile_control_logout_ascx @__ctrl;
            @__ctrl = new mobile_control_logout_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer user control, unnamed, the last control inside Div1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_control_footer_ascx __BuildControl__control8() {
            mobile_control_footer_ascx @__ctrl;
            @__ctrl = new mobile_control_footer_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Div1 holds all visible form content: the top button group, the two error labels, the
        /// content card, the bottom button group, then logout and footer. The children are added in
        /// that order, and that order is the render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div1 = @__ctrl;
            @__ctrl.ID = "Div1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The top buttons sit in a horizontal control group div written as plain HTML around
            // them.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"ui-grid-b center buttonHeight\" data-role=\"controlgroup\" data-type=\"horizontal\">\r\n" +
                        "                    "));
            System.Web.UI.HtmlControls.HtmlButton @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnCreate();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlButton @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(@__ctrl3);
            // Closes the top group and opens a plain div holding both error labels, so error text
            // renders above the form card.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div>\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblError();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControlerrOuter();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.__BuildControlcontent();
            __parser.AddParsedSubObject(@__ctrl6);
            // Opens a centred wrapper and a second horizontal group for the bottom buttons.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"center\">\r\n" +
                        "                    <div class=\"ui-grid-b center buttonHeight\" data-role=\"controlgroup\" data-type=\"horizontal\">\r\n" +
                        "                        "));
            System.Web.UI.HtmlControls.HtmlButton @__ctrl7;
            @__ctrl7 = this.__BuildControlbtnBottomCreate();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlButton @__ctrl8;
            @__ctrl8 = this.__BuildControlbtnBottomCancel();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n\r\n\r\n                "));
            mobile_control_logout_ascx @__ctrl9;
            @__ctrl9 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            mobile_control_footer_ascx @__ctrl10;
            @__ctrl10 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The form contains the script manager and then a div with data-role="page" holding
        /// headPart, divOuter and Div1. Every input and button on the page is therefore inside this
        /// one form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n         "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(@__ctrl2);
            // The page div opens after the script manager, so the script manager renders outside
            // that div but still inside the form.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       <div data-role=\"page\">\r\n             "));
            mobile_control_headpart_ascx @__ctrl3;
            @__ctrl3 = this.__BuildControlheadPart();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.__BuildControldivOuter();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            @__ctrl5 = this.__BuildControlDiv1();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs before any control is created, so the culture is in place while
        /// the controls are built. The page itself then gets the doctype and html start, the header
        /// control, the body and form, and the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(mobile_expense_newexpense_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html element are literals on the page itself, with the
            // header user control placed directly after them.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" id=\"no-fouc\"" +
                    ">\r\n"));
            mobile_control_header_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3;
            @__ctrl3 = this.__BuildControlform1();
            __parser.AddParsedSubObject(@__ctrl3);
            // The closing body and html tags are the page's last child.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base setup runs first, then the tree is built, then dependencies are applied.
            base.FrameworkInitialize();
            // Building the tree here fills every control field before the base page's Init and
            // Load code runs.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.mobile_expense_newexpense_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed value that the framework uses to identify this page type, for example
        /// when checking posted view state. It has to stay the same between requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1609202646;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the whole page life cycle,
        /// including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
